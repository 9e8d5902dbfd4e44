/*
 * Exposes fields of the outgoing fiscal note (nota fiscal de saída) that sits above an item-tax
 * row. These are document type, operation, volume species, intermediary, payment condition,
 * series, branch, supplier and recipient fiscal indicator, all as flat properties on this
 * composition entity. Each value is held in a private backing field. Every setter follows the same
 * order: compare with the current value, call ValidateProperty, raise the changing notification,
 * assign, then raise the changed notification. Attributes on each property drive data-contract and
 * XML serialization, display metadata and the Beltaro field descriptors that map the property to a
 * column path.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
	
	public partial class LnfNotaFiscalItemSaidaImpostoPorItemParentComposition : Beltaro.Data.Entity
	{
		/// <summary>
		/// IsRequired=true means DataContractSerializer rejects a payload that lacks this member.
		/// EmitDefaultValue=true writes it even when it is null. The FunctionalPoint FilterDataKey
		/// is the EdmKey path with the two leading segments for the tax and item tables added.
		/// ConnectedField names SiglaDocumentoTipo as the field this lookup text is tied to.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DescDocumentoTipo", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name="Tipo Documento", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.BeltaroStringLength(40)]
		[Beltaro.Tools.FunctionalPoint("Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[SiglaDocumentoTipo];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="LNF_NOTA_FISCAL_SAIDA.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO")]
		public string DescDocumentoTipo
		{
			get
			{
				return this._DescDocumentoTipo;
			}
			set
			{
				// String != compares by value, so assigning an equal string (or null over null) is
				// a no-op: no validation and no notifications.
				if (this._DescDocumentoTipo != value)
				{
					// Validation runs before anything observable happens. If it throws, the
					// Changing event is never raised and the backing field keeps its old value.
					this.ValidateProperty("DescDocumentoTipo", ((object)value));
					// Changing is raised while the old value is still in the field, and Changed is
					// raised after assignment. Listeners can therefore read the before and after
					// states, and this order must be kept when editing.
					this.RaiseDataMemberChanging("DescDocumentoTipo");
					this._DescDocumentoTipo = value;
					this.RaiseDataMemberChanged("DescDocumentoTipo");
				}
			}
		}
		
		/// <summary>
		/// Same required, always-emitted contract as DescDocumentoTipo, with a 20-character limit.
		/// Its lookup is connected to IdOperacao, and its column sits two joins away through the
		/// operation purpose table.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DescOperacao", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name="Desc Operacao", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.BeltaroStringLength(20)]
		[Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdOperacao];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.DESC_OPERACAO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="LNF_NOTA_FISCAL_SAIDA.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.DESC_OPERACAO")]
		public string DescOperacao
		{
			get
			{
				return this._DescOperacao;
			}
			set
			{
				// An equal string skips the whole set sequence, so re-binding the same operation
				// description does not mark the entity as changed.
				if (this._DescOperacao != value)
				{
					this.ValidateProperty("DescOperacao", ((object)value));
					this.RaiseDataMemberChanging("DescOperacao");
					this._DescOperacao = value;
					this.RaiseDataMemberChanged("DescOperacao");
				}
			}
		}
		
		/// <summary>
		/// Unlike the description fields, this one is not marked IsRequired and its descriptor
		/// declares IsNull[true], so a null volume species is a valid state. Its FunctionalPoint
		/// marks it as editable through a plain TextBox, and the length limit is 30.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="EspecieVolumes", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name="Espécie de Volume", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.BeltaroStringLength(30)]
		[Beltaro.Tools.FunctionalPoint("Precision[30:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.ESPECIE_VOLUMES];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="LNF_NOTA_FISCAL_SAIDA.ESPECIE_VOLUMES")]
		public string EspecieVolumes
		{
			get
			{
				return this._EspecieVolumes;
			}
			set
			{
				// The guard compares before validation, so a value that would fail validation is
				// only checked when it actually differs from what is stored.
				if (this._EspecieVolumes != value)
				{
					this.ValidateProperty("EspecieVolumes", ((object)value));
					this.RaiseDataMemberChanging("EspecieVolumes");
					this._EspecieVolumes = value;
					this.RaiseDataMemberChanged("EspecieVolumes");
				}
			}
		}
		
		/// <summary>
		/// AutoGenerateField=false keeps this field out of automatically generated UI even though
		/// Display metadata is present. The value is optional (IsNull[true], not IsRequired) and
		/// limited to 60 characters.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="IdCadIntermediador", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name="Id Cad Intermediador", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.TBC_INTERMEDIADOR_TRANSACAO.ID_CAD_INTERMEDIADOR];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="LNF_NOTA_FISCAL_SAIDA.TBC_INTERMEDIADOR_TRANSACAO.ID_CAD_INTERMEDIADOR")]
		public string IdCadIntermediador
		{
			get
			{
				return this._IdCadIntermediador;
			}
			set
			{
				// Setting null when the field already holds null is skipped. Setting null over a
				// non-empty value still goes through validation and both notifications.
				if (this._IdCadIntermediador != value)
				{
					this.ValidateProperty("IdCadIntermediador", ((object)value));
					this.RaiseDataMemberChanging("IdCadIntermediador");
					this._IdCadIntermediador = value;
					this.RaiseDataMemberChanged("IdCadIntermediador");
				}
			}
		}
		
		/// <summary>
		/// Nullable int. Its descriptor declares Precision[10:0] and IsNull[true], so the absence
		/// of a payment condition is represented by null rather than zero.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="IdCondicaoPagamento", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name="Id Condicao Pagamento", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="LNF_NOTA_FISCAL_SAIDA.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO")]
		public int? IdCondicaoPagamento
		{
			get
			{
				return this._IdCondicaoPagamento;
			}
			set
			{
				// Lifted != on int? treats null as a distinct value. Going from null to 5 runs the
				// full sequence, 5 to 5 does nothing, and 5 to null runs it again.
				if ((this._IdCondicaoPagamento != value))
				{
					// Casting a null int? to object yields a null reference, so ValidateProperty
					// receives null rather than a boxed zero.
					this.ValidateProperty("IdCondicaoPagamento", ((object)value));
					this.RaiseDataMemberChanging("IdCondicaoPagamento");
					this._IdCondicaoPagamento = value;
					this.RaiseDataMemberChanged("IdCondicaoPagamento");
				}
			}
		}
		
		/// <summary>
		/// A non-nullable int that is marked IsRequired. An unset series therefore reads as 0, and
		/// with EmitDefaultValue=true that 0 is still serialized rather than omitted.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdDocSerie", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name="Id Doc Serie", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.MVD_DOCUMENTO_SERIE.ID_DOC_SERIE];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="LNF_NOTA_FISCAL_SAIDA.MVD_DOCUMENTO_SERIE.ID_DOC_SERIE")]
		public int IdDocSerie
		{
			get
			{
				return this._IdDocSerie;
			}
			set
			{
				// Because the default is 0, the first assignment of 0 to a fresh instance is
				// treated as unchanged and raises no notifications.
				if ((this._IdDocSerie != value))
				{
					this.ValidateProperty("IdDocSerie", ((object)value));
					this.RaiseDataMemberChanging("IdDocSerie");
					this._IdDocSerie = value;
					this.RaiseDataMemberChanged("IdDocSerie");
				}
			}
		}
		
		/// <summary>
		/// Declared as short, so values outside -32768 to 32767 cannot be stored. Its display label
		/// matches the DescDocumentoTipo text field, and that field's ConnectedField points to
		/// SiglaDocumentoTipo rather than to this id.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdDocumentoTipo", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name="Tipo de Documento", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="LNF_NOTA_FISCAL_SAIDA.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO")]
		public short IdDocumentoTipo
		{
			get
			{
				return this._IdDocumentoTipo;
			}
			set
			{
				// Comparison is on the short value itself, so only an actual change of document
				// type id triggers validation and events.
				if ((this._IdDocumentoTipo != value))
				{
					this.ValidateProperty("IdDocumentoTipo", ((object)value));
					this.RaiseDataMemberChanging("IdDocumentoTipo");
					this._IdDocumentoTipo = value;
					this.RaiseDataMemberChanged("IdDocumentoTipo");
				}
			}
		}
		
		/// <summary>
		/// The branch id is required and non-nullable (IsNull[false]), and it is reached through
		/// the branch table hanging off the fiscal note.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdFilialPfj", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name="Id Filial Pfj", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.ID_FILIAL_PFJ")]
		public int IdFilialPfj
		{
			get
			{
				return this._IdFilialPfj;
			}
			set
			{
				// As with IdDocSerie, an unset branch reads as 0, and assigning 0 to a default
				// instance is silently ignored by this guard.
				if ((this._IdFilialPfj != value))
				{
					this.ValidateProperty("IdFilialPfj", ((object)value));
					this.RaiseDataMemberChanging("IdFilialPfj");
					this._IdFilialPfj = value;
					this.RaiseDataMemberChanged("IdFilialPfj");
				}
			}
		}
		
		/// <summary>
		/// The supplier id comes from the same intermediary-transaction table as
		/// IdCadIntermediador. Both are optional and hidden from generated fields, so they are set
		/// or cleared together in practice only if callers do so.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="IdFornecedor", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name="Id Fornecedor", Description="", Order=4, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.TBC_INTERMEDIADOR_TRANSACAO.ID_FORNECEDOR];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="LNF_NOTA_FISCAL_SAIDA.TBC_INTERMEDIADOR_TRANSACAO.ID_FORNECEDOR")]
		public int? IdFornecedor
		{
			get
			{
				return this._IdFornecedor;
			}
			set
			{
				// The null-aware comparison lets callers clear the supplier by assigning null,
				// which is reported through the usual Changing and Changed pair.
				if ((this._IdFornecedor != value))
				{
					this.ValidateProperty("IdFornecedor", ((object)value));
					this.RaiseDataMemberChanging("IdFornecedor");
					this._IdFornecedor = value;
					this.RaiseDataMemberChanged("IdFornecedor");
				}
			}
		}
		
		/// <summary>
		/// The path goes through the DESTINATARIO join of the fiscal note to the PFJ fiscal
		/// indicator table. The descriptor marks it IsEditable[false], while EditableAttribute
		/// stays true, so the two metadata sources disagree for UI purposes.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="IdIndicadorFiscalPfjDestinatario", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name="Id Indicador Fiscal Pfj", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ")]
		public short? IdIndicadorFiscalPfjDestinatario
		{
			get
			{
				return this._IdIndicadorFiscalPfjDestinatario;
			}
			set
			{
				// Lifted comparison on short? follows the same null rules as the other nullable
				// ids: null to null is skipped, and any other difference runs the sequence.
				if ((this._IdIndicadorFiscalPfjDestinatario != value))
				{
					// The boxed short? is passed as object, so validation sees either null or a
					// boxed Int16, not an int.
					this.ValidateProperty("IdIndicadorFiscalPfjDestinatario", ((object)value));
					this.RaiseDataMemberChanging("IdIndicadorFiscalPfjDestinatario");
					this._IdIndicadorFiscalPfjDestinatario = value;
					this.RaiseDataMemberChanged("IdIndicadorFiscalPfjDestinatario");
				}
			}
		}
	}
}
