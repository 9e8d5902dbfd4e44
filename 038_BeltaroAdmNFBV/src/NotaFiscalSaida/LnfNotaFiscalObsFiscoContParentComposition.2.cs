/*
 * Exposes, as properties of one entity, values reached from an outgoing invoice record through
 * related tables, such as payment condition, document type and series, operation purpose, branch
 * and transaction intermediary. Each property's attributes give its dotted EdmKey path, its
 * serialization name, its display label and order, and for most strings a length limit. Every
 * setter follows one sequence: compare the new value with the stored one, validate it, raise a
 * changing notification, store it, then raise a changed notification. No property reads or writes
 * another, so assignments can be made in any order, and each stores its value only in its own
 * backing field.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
	using System;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using System.ComponentModel.DataAnnotations;
	using Beltaro.Data;
	using Beltaro.Tools;


	public partial class LnfNotaFiscalObsFiscoContParentComposition : Entity
	{
		/// <summary>
		/// The FunctionalPoint argument is a single string of Key[value] pairs separated by
		/// semicolons. Its FilterDataKey equals the EdmKey of the next attribute with
		/// LNF_NOTA_FISCAL_OBS_FISCO_CONT put in front, so a change to the related-table path must
		/// be made in both places. Here both end in
		/// LNF_NOTA_FISCAL_SAIDA.LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO.
		/// </summary>
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoCondPagto];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_OBS_FISCO_CONT.LNF_NOTA_FISCAL_SAIDA.LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO")]
		[DataMember(Name="DescCondicaoPgto", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Condição de Pagamento", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(60)]
		public String DescCondicaoPgto
		{
			// Returns the backing field as it is, with no lookup or computation, so the value is
			// whatever the setter last stored.
			get { return this._DescCondicaoPgto; }
			set
			{
				// For strings, != compares contents rather than references, so assigning an equal
				// string raises nothing. Null and "" are different values, so switching between
				// them counts as a change and goes through the whole sequence.
				if (this._DescCondicaoPgto != value)
				{
					// Validation receives the new value before anything is touched. If it throws,
					// the field keeps its old value and neither notification fires.
					this.ValidateProperty("DescCondicaoPgto", value);
					// The changing notification goes out while the field still holds the old
					// value, and the changed one goes out after assignment. Handlers of the first
					// therefore see the old value and handlers of the second see the new one.
					// Swapping these lines would give listeners the wrong value.
					this.RaiseDataMemberChanging("DescCondicaoPgto");
					this._DescCondicaoPgto = value;
					this.RaiseDataMemberChanged("DescCondicaoPgto");
				}
			}
		}

		/// <summary>
		/// With IsRequired=true, the DataContractSerializer rejects input that lacks
		/// DescDocumentoTipo. EmitDefaultValue=true makes it write the member even when the value
		/// is null.
		/// </summary>
		[FunctionalPoint("Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[SiglaDocumentoTipo];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_OBS_FISCO_CONT.LNF_NOTA_FISCAL_SAIDA.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO")]
		[DataMember(IsRequired=true, Name="DescDocumentoTipo", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Tipo Documento", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(40)]
		public String DescDocumentoTipo
		{
			get { return this._DescDocumentoTipo; }
			set
			{
				// Same compare, validate, notify and store sequence as DescCondicaoPgto, keyed by
				// the literal "DescDocumentoTipo".
				if (this._DescDocumentoTipo != value)
				{
					this.ValidateProperty("DescDocumentoTipo", value);
					this.RaiseDataMemberChanging("DescDocumentoTipo");
					this._DescDocumentoTipo = value;
					this.RaiseDataMemberChanged("DescDocumentoTipo");
				}
			}
		}

		/// <summary>
		/// This path goes two tables past the invoice, through LCF_OPERACAO_FINALIDADE and then
		/// LCF_FINALIDADE. Display Order=1 is shared with DescDocumentoTipo, DescOperacao and
		/// DescOperacaoFinalidade, so this value alone does not separate them.
		/// </summary>
		[FunctionalPoint("Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdFinalidade];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_OBS_FISCO_CONT.LNF_NOTA_FISCAL_SAIDA.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.DESC_FINALIDADE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.DESC_FINALIDADE")]
		[DataMember(IsRequired=true, Name="DescFinalidade", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Finalidade", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(40)]
		public String DescFinalidade
		{
			get { return this._DescFinalidade; }
			set
			{
				if (this._DescFinalidade != value)
				{
					this.ValidateProperty("DescFinalidade", value);
					this.RaiseDataMemberChanging("DescFinalidade");
					this._DescFinalidade = value;
					this.RaiseDataMemberChanged("DescFinalidade");
				}
			}
		}

		/// <summary>
		/// BeltaroStringLength(20) matches the 20 in Precision[20:0]. A change to the allowed
		/// length has to be made in both attributes.
		/// </summary>
		[FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdOperacao];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_OBS_FISCO_CONT.LNF_NOTA_FISCAL_SAIDA.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.DESC_OPERACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.DESC_OPERACAO")]
		[DataMember(IsRequired=true, Name="DescOperacao", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Desc Operacao", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(20)]
		public String DescOperacao
		{
			get { return this._DescOperacao; }
			set
			{
				if (this._DescOperacao != value)
				{
					// The name passed to validation and to both notifications is a string literal
					// that must match the property name exactly. A rename that misses these
					// literals would make them refer to a name that no longer exists.
					this.ValidateProperty("DescOperacao", value);
					this.RaiseDataMemberChanging("DescOperacao");
					this._DescOperacao = value;
					this.RaiseDataMemberChanged("DescOperacao");
				}
			}
		}

		/// <summary>
		/// This string property has no BeltaroStringLength attribute, so the 60 in its Precision is
		/// the only length figure attached to it.
		/// </summary>
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdOperacaoFinalidade];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_OBS_FISCO_CONT.LNF_NOTA_FISCAL_SAIDA.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE")]
		[DataMember(Name="DescOperacaoFinalidade", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Finalidade da Operação", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public String DescOperacaoFinalidade
		{
			get { return this._DescOperacaoFinalidade; }
			set
			{
				if (this._DescOperacaoFinalidade != value)
				{
					this.ValidateProperty("DescOperacaoFinalidade", value);
					this.RaiseDataMemberChanging("DescOperacaoFinalidade");
					this._DescOperacaoFinalidade = value;
					this.RaiseDataMemberChanged("DescOperacaoFinalidade");
				}
			}
		}

		/// <summary>
		/// Unlike its lookup neighbours, this field has ObjectClass[TextBox] and an empty
		/// ConnectedField. Its EdmKey points straight at a column of the invoice table rather than
		/// at a related table.
		/// </summary>
		[FunctionalPoint("Precision[30:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_OBS_FISCO_CONT.LNF_NOTA_FISCAL_SAIDA.ESPECIE_VOLUMES];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.ESPECIE_VOLUMES")]
		[DataMember(Name="EspecieVolumes", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Espécie de Volume", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(30)]
		public String EspecieVolumes
		{
			get { return this._EspecieVolumes; }
			set
			{
				if (this._EspecieVolumes != value)
				{
					this.ValidateProperty("EspecieVolumes", value);
					this.RaiseDataMemberChanging("EspecieVolumes");
					this._EspecieVolumes = value;
					this.RaiseDataMemberChanged("EspecieVolumes");
				}
			}
		}

		/// <summary>
		/// AutoGenerateField=false tells a DataAnnotations-driven UI not to generate a field for
		/// this property on its own. IdFornecedor and IdIndicadorFiscalPfjDestinatario are set the
		/// same way.
		/// </summary>
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_OBS_FISCO_CONT.LNF_NOTA_FISCAL_SAIDA.TBC_INTERMEDIADOR_TRANSACAO.ID_CAD_INTERMEDIADOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.TBC_INTERMEDIADOR_TRANSACAO.ID_CAD_INTERMEDIADOR")]
		[DataMember(Name="IdCadIntermediador", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Id Cad Intermediador", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[BeltaroStringLength(60)]
		public String IdCadIntermediador
		{
			get { return this._IdCadIntermediador; }
			set
			{
				if (this._IdCadIntermediador != value)
				{
					this.ValidateProperty("IdCadIntermediador", value);
					this.RaiseDataMemberChanging("IdCadIntermediador");
					this._IdCadIntermediador = value;
					this.RaiseDataMemberChanged("IdCadIntermediador");
				}
			}
		}

		/// <summary>
		/// A nullable Int32 with no IsRequired on its DataMember, so serialized input may omit it
		/// and null is a legal stored value.
		/// </summary>
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_OBS_FISCO_CONT.LNF_NOTA_FISCAL_SAIDA.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO")]
		[DataMember(Name="IdCondicaoPagamento", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Id Condicao Pagamento", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public System.Nullable<Int32> IdCondicaoPagamento
		{
			get { return this._IdCondicaoPagamento; }
			set
			{
				// Nullable.Equals compares by value and treats two nulls as equal. For example,
				// null to null raises nothing, null to 5 runs the full sequence, and 5 to 5 raises
				// nothing.
				if ( !Nullable.Equals(this._IdCondicaoPagamento, value) )
				{
					this.ValidateProperty("IdCondicaoPagamento", value);
					this.RaiseDataMemberChanging("IdCondicaoPagamento");
					this._IdCondicaoPagamento = value;
					this.RaiseDataMemberChanged("IdCondicaoPagamento");
				}
			}
		}

		/// <summary>
		/// A required, non-nullable Int32. Its Precision is written as 0:0, unlike the 10:0 on
		/// IdFilialPfj.
		/// </summary>
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_OBS_FISCO_CONT.LNF_NOTA_FISCAL_SAIDA.MVD_DOCUMENTO_SERIE.ID_DOC_SERIE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.MVD_DOCUMENTO_SERIE.ID_DOC_SERIE")]
		[DataMember(IsRequired=true, Name="IdDocSerie", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Id Doc Serie", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public Int32 IdDocSerie
		{
			get { return this._IdDocSerie; }
			set
			{
				// Plain integer equality. While the field holds 0, assigning 0 raises nothing.
				// Assigning 7 then validates, notifies, stores 7 and notifies again.
				if (this._IdDocSerie != value)
				{
					this.ValidateProperty("IdDocSerie", value);
					this.RaiseDataMemberChanging("IdDocSerie");
					this._IdDocSerie = value;
					this.RaiseDataMemberChanged("IdDocSerie");
				}
			}
		}

		/// <summary>
		/// IdDocumentoTipo is an Int16, so only values from -32768 to 32767 fit. A caller holding
		/// an int has to cast, and an unchecked cast of 40000 wraps to -25536 before this setter
		/// ever sees it.
		/// </summary>
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_OBS_FISCO_CONT.LNF_NOTA_FISCAL_SAIDA.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO")]
		[DataMember(IsRequired=true, Name="IdDocumentoTipo", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Tipo de Documento", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public Int16 IdDocumentoTipo
		{
			get { return this._IdDocumentoTipo; }
			set
			{
				// Int16 values are compared numerically, so reassigning the same number never
				// reaches validation or the notifications.
				if (this._IdDocumentoTipo != value)
				{
					this.ValidateProperty("IdDocumentoTipo", value);
					this.RaiseDataMemberChanging("IdDocumentoTipo");
					this._IdDocumentoTipo = value;
					this.RaiseDataMemberChanged("IdDocumentoTipo");
				}
			}
		}

		/// <summary>
		/// A required, non-nullable Int32 read from TBC_FILIAL. Its Display Order=3 is shared with
		/// IdCadIntermediador and IdDocSerie.
		/// </summary>
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_OBS_FISCO_CONT.LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.ID_FILIAL_PFJ")]
		[DataMember(IsRequired=true, Name="IdFilialPfj", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Id Filial Pfj", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public Int32 IdFilialPfj
		{
			get { return this._IdFilialPfj; }
			set
			{
				if (this._IdFilialPfj != value)
				{
					this.ValidateProperty("IdFilialPfj", value);
					this.RaiseDataMemberChanging("IdFilialPfj");
					this._IdFilialPfj = value;
					this.RaiseDataMemberChanged("IdFilialPfj");
				}
			}
		}

		/// <summary>
		/// Also an Int16, so the same -32768 to 32767 range and cast behaviour apply as for
		/// IdDocumentoTipo. It is reached through LCF_OPERACAO_FINALIDADE and LCF_FINALIDADE, the
		/// same two tables as DescFinalidade.
		/// </summary>
		[FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_OBS_FISCO_CONT.LNF_NOTA_FISCAL_SAIDA.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.ID_FINALIDADE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.ID_FINALIDADE")]
		[DataMember(IsRequired=true, Name="IdFinalidade", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Cód. Finalidade", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public Int16 IdFinalidade
		{
			get { return this._IdFinalidade; }
			set
			{
				// The guard compares the Int16 values directly. An unchanged number skips
				// ValidateProperty and both notifications entirely.
				if (this._IdFinalidade != value)
				{
					this.ValidateProperty("IdFinalidade", value);
					this.RaiseDataMemberChanging("IdFinalidade");
					this._IdFinalidade = value;
					this.RaiseDataMemberChanged("IdFinalidade");
				}
			}
		}

		/// <summary>
		/// Shares the TBC_INTERMEDIADOR_TRANSACAO path with IdCadIntermediador. Here it is a
		/// nullable Int32 rather than a string, so null means no value was stored.
		/// </summary>
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_OBS_FISCO_CONT.LNF_NOTA_FISCAL_SAIDA.TBC_INTERMEDIADOR_TRANSACAO.ID_FORNECEDOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.TBC_INTERMEDIADOR_TRANSACAO.ID_FORNECEDOR")]
		[DataMember(Name="IdFornecedor", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Id Fornecedor", Description="", Order=4, AutoGenerateField=false, GroupName="", ResourceType=null)]
		public System.Nullable<Int32> IdFornecedor
		{
			get { return this._IdFornecedor; }
			set
			{
				// As with IdCondicaoPagamento, Nullable.Equals decides the change. Going from 12
				// to null is a change and fires both notifications, while null to null does not.
				if ( !Nullable.Equals(this._IdFornecedor, value) )
				{
					this.ValidateProperty("IdFornecedor", value);
					this.RaiseDataMemberChanging("IdFornecedor");
					this._IdFornecedor = value;
					this.RaiseDataMemberChanged("IdFornecedor");
				}
			}
		}

		/// <summary>
		/// The path reaches LCF_INDICADOR_FISCAL_PFJ through DESTINATARIO instead of directly from
		/// the invoice table. The DataMember name repeats the property name, Destinatario suffix
		/// included, so the serialized name and the property name are the same.
		/// </summary>
		[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_OBS_FISCO_CONT.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ")]
		[DataMember(Name="IdIndicadorFiscalPfjDestinatario", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Id Indicador Fiscal Pfj", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
		public System.Nullable<Int16> IdIndicadorFiscalPfjDestinatario
		{
			get { return this._IdIndicadorFiscalPfjDestinatario; }
			set
			{
				// A nullable Int16 combines both earlier rules. Null is compared through
				// Nullable.Equals, and any non-null value must fit the Int16 range before it can
				// be assigned.
				if ( !Nullable.Equals(this._IdIndicadorFiscalPfjDestinatario, value) )
				{
					this.ValidateProperty("IdIndicadorFiscalPfjDestinatario", value);
					this.RaiseDataMemberChanging("IdIndicadorFiscalPfjDestinatario");
					this._IdIndicadorFiscalPfjDestinatario = value;
					this.RaiseDataMemberChanged("IdIndicadorFiscalPfjDestinatario");
				}
			}
		}
	}
}
