/*
 * Exposes a set of identifier values as change-tracked properties of a Beltaro.Data.Entity, each
 * decorated for data-contract and XML serialization, display metadata and Beltaro filter and
 * publication paths. Every setter follows the same path: compare the incoming value with the
 * backing field, and only on a difference call ValidateProperty, then RaiseDataMemberChanging,
 * then assign, then RaiseDataMemberChanged, all keyed by the property's name as a string literal.
 * No property reads or sets another, so callers may assign them in any order. What they share is
 * the inherited validation and change-notification machinery.
 */
using System;
using System.Linq.Expressions;
using System.Transactions;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
	/// <summary>
	/// Classe que representa a entidade STK_ROMANEIO_ITEM_RELACAO
	/// </summary>
	public partial class StkRomaneioNotasRetornoDevolucaoParentComposition : global::Beltaro.Data.Entity
	{
		
		/// <summary>
		/// Nullable int, and IsNull[true] in the FunctionalPoint metadata allows null as a stored
		/// value. AutoGenerateField = false keeps it out of automatically generated display fields,
		/// and EmitDefaultValue = true makes the data contract write it even when null.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "ExIdMvdDocumentoSerieFilial", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Ex Id Mvd Documento Serie Filial", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.EX_ID_MVD_DOCUMENTO_SERIE_FILIAL];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_MVD_DOCUMENTO_SERIE_FILIAL")]
		public System.Nullable<int> ExIdMvdDocumentoSerieFilial
		{
			get
			{
				return this._ExIdMvdDocumentoSerieFilial;
			}
			set
			{
				// Nullable<int>.Equals(a, b) here resolves to the static object.Equals(object,
				// object), which boxes both sides. Null against null gives true, so clearing an
				// already-null value raises nothing. Null against 5 gives false, and 5 against 5
				// gives true. The events therefore fire only on a real change.
				if((System.Nullable<int>.Equals(this._ExIdMvdDocumentoSerieFilial, value) != true))
				{
					// Validation runs before any event and before assignment. If ValidateProperty
					// throws, the field keeps its old value and neither notification is raised.
					this.ValidateProperty("ExIdMvdDocumentoSerieFilial", value);
					// Changing is raised while the field still holds the old value, so handlers
					// can read the previous state. Moving the assignment above this call would
					// hide the old value from them.
					this.RaiseDataMemberChanging("ExIdMvdDocumentoSerieFilial");
					this._ExIdMvdDocumentoSerieFilial = value;
					// Changed is raised after assignment, so handlers reading the property see the
					// new value.
					this.RaiseDataMemberChanged("ExIdMvdDocumentoSerieFilial");
				}
			}
		}
		
		/// <summary>
		/// Nullable long, wider than the int identifiers around it. Unlike the previous property it
		/// has AutoGenerateField = true, so it takes part in generated display fields.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "ExIdNotaFiscalEntrada", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Ex Id Nota Fiscal Entrada", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_ENTRADA];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_ENTRADA")]
		public System.Nullable<long> ExIdNotaFiscalEntrada
		{
			get
			{
				return this._ExIdNotaFiscalEntrada;
			}
			set
			{
				// The comparison is by value, not presence. Going from null to 0 counts as a
				// change and raises both events, while setting 0 over 0 raises none.
				if((System.Nullable<long>.Equals(this._ExIdNotaFiscalEntrada, value) != true))
				{
					this.ValidateProperty("ExIdNotaFiscalEntrada", value);
					this.RaiseDataMemberChanging("ExIdNotaFiscalEntrada");
					this._ExIdNotaFiscalEntrada = value;
					this.RaiseDataMemberChanged("ExIdNotaFiscalEntrada");
				}
			}
		}
		
		/// <summary>
		/// Same long-typed, nullable pattern as the incoming-invoice identifier. Its display Order
		/// is 3, where that one uses 2.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "ExIdNotaFiscalSaida", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Ex Id Nota Fiscal Saida", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_SAIDA];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_SAIDA")]
		public System.Nullable<long> ExIdNotaFiscalSaida
		{
			get
			{
				return this._ExIdNotaFiscalSaida;
			}
			set
			{
				if((System.Nullable<long>.Equals(this._ExIdNotaFiscalSaida, value) != true))
				{
					this.ValidateProperty("ExIdNotaFiscalSaida", value);
					this.RaiseDataMemberChanging("ExIdNotaFiscalSaida");
					this._ExIdNotaFiscalSaida = value;
					this.RaiseDataMemberChanged("ExIdNotaFiscalSaida");
				}
			}
		}
		
		/// <summary>
		/// Its filter and publication paths go through LJV_LOJA into TBC_BANDEIRA_REDE rather than
		/// through STK_ROMANEIO_NF_LISTA like the invoice identifiers. Precision[10:0] in the
		/// metadata describes the column, while the C# type is int?.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "IdBandeiraRede", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Bandeira Rede", Description = "", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo="", EdmKey="STK_ROMANEIO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
		public System.Nullable<int> IdBandeiraRede
		{
			get
			{
				return this._IdBandeiraRede;
			}
			set
			{
				if((System.Nullable<int>.Equals(this._IdBandeiraRede, value) != true))
				{
					this.ValidateProperty("IdBandeiraRede", value);
					this.RaiseDataMemberChanging("IdBandeiraRede");
					this._IdBandeiraRede = value;
					this.RaiseDataMemberChanged("IdBandeiraRede");
				}
			}
		}
		
		/// <summary>
		/// This is the only string-keyed id in the class. Its length is capped at 60 by
		/// BeltaroStringLength, matching Precision[60:0]; both must change together.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "IdCadIntermediador", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Cad Intermediador", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroStringLength(60)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.TBC_INTERMEDIADOR_TRANSACAO.ID_CAD_INTERMEDIADOR];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_INTERMEDIADOR_TRANSACAO.ID_CAD_INTERMEDIADOR")]
		public string IdCadIntermediador
		{
			// Returns the stored reference as is; null is a valid state (IsNull[true]).
			get
			{
				return this._IdCadIntermediador;
			}
			set
			{
				// string.Equals(a, b) is ordinal and case-sensitive, and null equals null.
				// Replacing "A1" with "a1" therefore counts as a change and raises both events,
				// while assigning the same text again does not.
				if((string.Equals(this._IdCadIntermediador, value) != true))
				{
					this.ValidateProperty("IdCadIntermediador", value);
					this.RaiseDataMemberChanging("IdCadIntermediador");
					this._IdCadIntermediador = value;
					this.RaiseDataMemberChanged("IdCadIntermediador");
				}
			}
		}
		
		/// <summary>
		/// Nullable int with display Order 16, reached through STK_ROMANEIO_NF_LISTA into
		/// LNF_CONDICAO_PAGAMENTO. It is one of the properties with AutoGenerateField = true.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "IdCondicaoPagamento", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Condicao Pagamento", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO")]
		public System.Nullable<int> IdCondicaoPagamento
		{
			get
			{
				return this._IdCondicaoPagamento;
			}
			set
			{
				if((System.Nullable<int>.Equals(this._IdCondicaoPagamento, value) != true))
				{
					this.ValidateProperty("IdCondicaoPagamento", value);
					this.RaiseDataMemberChanging("IdCondicaoPagamento");
					this._IdCondicaoPagamento = value;
					this.RaiseDataMemberChanged("IdCondicaoPagamento");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "IdCrmPfj", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Crm Pfj", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.ID_CRM_PFJ];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.ID_CRM_PFJ")]
		public System.Nullable<long> IdCrmPfj
		{
			get
			{
				return this._IdCrmPfj;
			}
			set
			{
				if((System.Nullable<long>.Equals(this._IdCrmPfj, value) != true))
				{
					this.ValidateProperty("IdCrmPfj", value);
					this.RaiseDataMemberChanging("IdCrmPfj");
					this._IdCrmPfj = value;
					this.RaiseDataMemberChanged("IdCrmPfj");
				}
			}
		}
		
		/// <summary>
		/// Non-nullable short marked IsRequired on the data contract, so DataContractSerializer
		/// rejects input that omits it. The FunctionalPoint metadata declares DefaultValue[2004],
		/// but nothing in these accessors applies it; a new value only arrives through the setter.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdDocumentoTipo", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Documento Tipo", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[2004];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo="", EdmKey="STK_ROMANEIO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO")]
		public short IdDocumentoTipo
		{
			get
			{
				return this._IdDocumentoTipo;
			}
			set
			{
				// short.Equals(a, b) also binds to the static object.Equals, boxing both shorts
				// and comparing by value. Assigning the current number again, for example 2004
				// over 2004, raises no events.
				if((short.Equals(this._IdDocumentoTipo, value) != true))
				{
					this.ValidateProperty("IdDocumentoTipo", value);
					this.RaiseDataMemberChanging("IdDocumentoTipo");
					this._IdDocumentoTipo = value;
					this.RaiseDataMemberChanged("IdDocumentoTipo");
				}
			}
		}
		
		/// <summary>
		/// Required non-nullable int displayed under the name "Filial". It cannot hold null, so
		/// "not set" is indistinguishable from whatever number the backing field holds.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdFilialPfj", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Filial", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo="", EdmKey="STK_ROMANEIO.TBC_FILIAL.ID_FILIAL_PFJ")]
		public int IdFilialPfj
		{
			get
			{
				return this._IdFilialPfj;
			}
			set
			{
				// Since this is an int, assigning 0 when the field already holds 0 is treated as
				// no change, and no validation or events occur.
				if((int.Equals(this._IdFilialPfj, value) != true))
				{
					this.ValidateProperty("IdFilialPfj", value);
					this.RaiseDataMemberChanging("IdFilialPfj");
					this._IdFilialPfj = value;
					this.RaiseDataMemberChanged("IdFilialPfj");
				}
			}
		}
		
		/// <summary>
		/// Reached through STK_ROMANEIO_NF_LISTA into TBC_INTERMEDIADOR_TRANSACAO, the same parent
		/// table as IdCadIntermediador and IdIntermediadorTransacao. These three values relate to
		/// one row there and are set independently.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "IdFornecedor", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Fornecedor", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.TBC_INTERMEDIADOR_TRANSACAO.ID_FORNECEDOR];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_INTERMEDIADOR_TRANSACAO.ID_FORNECEDOR")]
		public System.Nullable<int> IdFornecedor
		{
			get
			{
				return this._IdFornecedor;
			}
			set
			{
				if((System.Nullable<int>.Equals(this._IdFornecedor, value) != true))
				{
					this.ValidateProperty("IdFornecedor", value);
					this.RaiseDataMemberChanging("IdFornecedor");
					this._IdFornecedor = value;
					this.RaiseDataMemberChanged("IdFornecedor");
				}
			}
		}
		
		/// <summary>
		/// Required non-nullable int with IsNull[false] and IsEditable[false] in the metadata. The
		/// setter itself does not block writes; it still validates and raises events on any changed
		/// value.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdGpecon", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Código / Descrição do Grupo Econômico", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo="", EdmKey="STK_ROMANEIO.TBC_GRUPO_ECONOMICO.ID_GPECON")]
		public int IdGpecon
		{
			get
			{
				return this._IdGpecon;
			}
			set
			{
				// int.Equals binds to the boxed object.Equals comparison. Only a different number
				// passes this check, so repeated assignments of the same economic-group id are
				// silent.
				if((int.Equals(this._IdGpecon, value) != true))
				{
					this.ValidateProperty("IdGpecon", value);
					this.RaiseDataMemberChanging("IdGpecon");
					this._IdGpecon = value;
					this.RaiseDataMemberChanged("IdGpecon");
				}
			}
		}
		
		/// <summary>
		/// Nullable int reached through STK_ROMANEIO_NF_LISTA into TBC_INTERMEDIADOR_TRANSACAO. It
		/// is the numeric key of that parent, alongside the string IdCadIntermediador.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "IdIntermediadorTransacao", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Intermediador Transacao", Description = "", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.TBC_INTERMEDIADOR_TRANSACAO.ID_INTERMEDIADOR_TRANSACAO];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_INTERMEDIADOR_TRANSACAO.ID_INTERMEDIADOR_TRANSACAO")]
		public System.Nullable<int> IdIntermediadorTransacao
		{
			get
			{
				return this._IdIntermediadorTransacao;
			}
			set
			{
				if((System.Nullable<int>.Equals(this._IdIntermediadorTransacao, value) != true))
				{
					this.ValidateProperty("IdIntermediadorTransacao", value);
					this.RaiseDataMemberChanging("IdIntermediadorTransacao");
					this._IdIntermediadorTransacao = value;
					this.RaiseDataMemberChanged("IdIntermediadorTransacao");
				}
			}
		}
		
		/// <summary>
		/// Nullable int reached through LJV_LOJA into LJV_CANAL_VENDA, sharing the LJV_LOJA branch
		/// with IdBandeiraRede. Precision[0:0] and AutoGenerateField = false match the other
		/// identifiers that are hidden from generated display.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "IdLjvCanalVenda", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Ljv Canal Venda", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo="", EdmKey="STK_ROMANEIO.LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA")]
		public System.Nullable<int> IdLjvCanalVenda
		{
			get
			{
				return this._IdLjvCanalVenda;
			}
			set
			{
				if((System.Nullable<int>.Equals(this._IdLjvCanalVenda, value) != true))
				{
					// The name strings passed to ValidateProperty and both events are literals,
					// not nameof. Renaming this property without changing all three strings would
					// make validation and notifications report a name that no longer exists.
					this.ValidateProperty("IdLjvCanalVenda", value);
					this.RaiseDataMemberChanging("IdLjvCanalVenda");
					this._IdLjvCanalVenda = value;
					this.RaiseDataMemberChanged("IdLjvCanalVenda");
				}
			}
		}
	}
}
