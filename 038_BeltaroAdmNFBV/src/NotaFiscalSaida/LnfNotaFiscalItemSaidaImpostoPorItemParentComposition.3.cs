#pragma warning disable 1591

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
	using System.Runtime.Serialization;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System;
	using System.ServiceModel.DomainServices.Server;
	using System.Xml.Serialization;
	using Beltaro.Data;
	using Beltaro.Tools;
    
    public partial class LnfNotaFiscalItemSaidaImpostoPorItemParentComposition : Beltaro.Data.Entity
    {

		/// <summary>
		/// LNF_NOTA_FISCAL_ITEM_SAIDA.CHAVE_ACESSO_NF_REFERENCIADO
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = @"ChaveAcessoNfReferenciado")]
        [XmlAttribute()]
		[BeltaroStringLength(50)]
        [Display(Name = "Chave Acesso DF-e Ref.", AutoGenerateField = true, Order=1, Description = @"", GroupName = @"")]
        [Editable(true)]
		[FunctionalPoint(@"Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.CHAVE_ACESSO_NF_REFERENCIADO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA.CHAVE_ACESSO_NF_REFERENCIADO")]
		public string ChaveAcessoNfReferenciado
        {
			// Returns the backing field as stored, with no lookup of the referenced document, so
			// it reflects only what was last assigned.
			get
			{
				return this._ChaveAcessoNfReferenciado;
			}
			set
			{
				// String != compares contents ordinally, so reassigning an equal string does
				// nothing. Null and an empty string count as different, so switching between them
				// runs validation and raises both events.
				if ((this._ChaveAcessoNfReferenciado != value))
				{
					// Validation runs before any notification or assignment, so the field still
					// holds the old value while the new one is checked against this property's
					// rules, including the 50-character limit declared above.
					this.ValidateProperty("ChaveAcessoNfReferenciado", value);
					// Changing is raised while the old value is still stored, so handlers can read
					// what is about to be replaced.
					this.RaiseDataMemberChanging("ChaveAcessoNfReferenciado");
					this._ChaveAcessoNfReferenciado = value;
					// Changed comes only after the assignment, so handlers reading the property
					// see the new value.
					this.RaiseDataMemberChanged("ChaveAcessoNfReferenciado");
				}
			}
		}

		/// <summary>
		/// LNF_NOTA_FISCAL_ITEM_SAIDA.ITEM_SEQUENCIA_REFERENCIADO
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = @"ItemSequenciaReferenciado")]
        [XmlAttribute()]
        [Display(Name = "Seq. Item Ref.", AutoGenerateField = true, Order=15, Description = @"", GroupName = @"")]
        [Editable(true)]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.ITEM_SEQUENCIA_REFERENCIADO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA.ITEM_SEQUENCIA_REFERENCIADO")]
		public Nullable<int> ItemSequenciaReferenciado
        {
			// Yields null when no referenced item sequence is set, so callers must check HasValue
			// before treating it as a number.
			get
			{
				return this._ItemSequenciaReferenciado;
			}
			set
			{
				// This uses the lifted != on Nullable<int>. Null to null is equal and skipped, but
				// null versus 0 is a change: setting 0 over null, or null over 0, validates and
				// raises both events.
				if ((this._ItemSequenciaReferenciado != value))
				{
					this.ValidateProperty("ItemSequenciaReferenciado", value);
					// Same order as the other setters: notify first, then store, then notify
					// again, so the old and new values are each observable at the right moment.
					this.RaiseDataMemberChanging("ItemSequenciaReferenciado");
					this._ItemSequenciaReferenciado = value;
					this.RaiseDataMemberChanged("ItemSequenciaReferenciado");
				}
			}
		}

		/// <summary>
		/// LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.CNPJ_CPF
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = @"CnpjCpfDest")]
        [XmlAttribute()]
		[BeltaroStringLength(20)]
        [Display(Name = "CNPJ/CPF do Destinatário", AutoGenerateField = true, Order=3, Description = @"", GroupName = @"")]
        [Editable(true)]
		[FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjDestinatario];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.CNPJ_CPF];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.CNPJ_CPF")]
		public string CnpjCpfDest
        {
			// Recipient CNPJ/CPF as text of up to 20 characters. Its metadata names
			// CodigoPfjDestinatario as the connected field, but this setter never touches that
			// property, so the two can disagree until both are assigned.
			get
			{
				return this._CnpjCpfDest;
			}
			set
			{
				// An unchanged value skips the whole block, so re-setting the same document number
				// raises no events.
				if ((this._CnpjCpfDest != value))
				{
					this.ValidateProperty("CnpjCpfDest", value);
					this.RaiseDataMemberChanging("CnpjCpfDest");
					this._CnpjCpfDest = value;
					this.RaiseDataMemberChanged("CnpjCpfDest");
				}
			}
		}

		/// <summary>
		/// LNF_NOTA_FISCAL_SAIDA.EMISSOR.CNPJ_CPF
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = @"CnpjCpfEmiss")]
        [XmlAttribute()]
		[BeltaroStringLength(20)]
        [Display(Name = "CNPJ do Emissor", AutoGenerateField = true, Order=3, Description = @"", GroupName = @"")]
        [Editable(true)]
		[FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjEmissor];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.EMISSOR.CNPJ_CPF];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.EMISSOR.CNPJ_CPF")]
		public string CnpjCpfEmiss
        {
			// Issuer CNPJ of up to 20 characters. Its metadata connects it to CodigoPfjEmissor,
			// yet assignment here updates only this field.
			get
			{
				return this._CnpjCpfEmiss;
			}
			set
			{
				if ((this._CnpjCpfEmiss != value))
				{
					// The name passed must match the property name exactly for validation and
					// notifications to refer to this member.
					this.ValidateProperty("CnpjCpfEmiss", value);
					this.RaiseDataMemberChanging("CnpjCpfEmiss");
					this._CnpjCpfEmiss = value;
					this.RaiseDataMemberChanged("CnpjCpfEmiss");
				}
			}
		}

		/// <summary>
		/// LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.TBC_PFJ.CNPJ_CPF
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = @"CnpjCpfFilial")]
        [XmlAttribute()]
		[BeltaroStringLength(20)]
        [Display(Name = "Cnpj Cpf", AutoGenerateField = true, Order=3, Description = @"", GroupName = @"")]
        [Editable(true)]
		[FunctionalPoint(@"Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[IdFilialPfj];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.TBC_PFJ.CNPJ_CPF];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.TBC_PFJ.CNPJ_CPF")]
		public string CnpjCpfFilial
        {
			// Branch CNPJ/CPF reached through the branch's person record. The setter enforces no
			// read-only rule, so any caller can still assign it and trigger validation and both
			// events.
			get
			{
				return this._CnpjCpfFilial;
			}
			set
			{
				if ((this._CnpjCpfFilial != value))
				{
					// Checked against the 20-character limit while the previous branch value is
					// still in place.
					this.ValidateProperty("CnpjCpfFilial", value);
					this.RaiseDataMemberChanging("CnpjCpfFilial");
					this._CnpjCpfFilial = value;
					this.RaiseDataMemberChanged("CnpjCpfFilial");
				}
			}
		}

		/// <summary>
		/// LNF_NOTA_FISCAL_SAIDA.REDESPACHO.TBC_PFJ.CNPJ_CPF
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = @"CnpjCpfRedesp")]
        [XmlAttribute()]
		[BeltaroStringLength(20)]
        [Display(Name = "CNPJ daTransportadora Redespacho", AutoGenerateField = true, Order=3, Description = @"", GroupName = @"")]
        [Editable(true)]
		[FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjRedespacho];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.REDESPACHO.TBC_PFJ.CNPJ_CPF];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.REDESPACHO.TBC_PFJ.CNPJ_CPF")]
		public string CnpjCpfRedesp
        {
			// Redispatch carrier CNPJ/CPF, limited to 20 characters, with its connected field
			// being CodigoPfjRedespacho in the metadata. The setter changes nothing but this
			// field.
			get
			{
				return this._CnpjCpfRedesp;
			}
			set
			{
				// An equal string is ignored, so repeated assignment from a form or a reload
				// causes no change notifications.
				if ((this._CnpjCpfRedesp != value))
				{
					this.ValidateProperty("CnpjCpfRedesp", value);
					this.RaiseDataMemberChanging("CnpjCpfRedesp");
					this._CnpjCpfRedesp = value;
					this.RaiseDataMemberChanged("CnpjCpfRedesp");
				}
			}
		}

		/// <summary>
		/// LNF_NOTA_FISCAL_SAIDA.TRANSPORTADORA.TBC_PFJ.CNPJ_CPF
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = @"CnpjCpfTransp")]
        [XmlAttribute()]
		[BeltaroStringLength(20)]
        [Display(Name = "CNPJ da Transportadora", AutoGenerateField = true, Order=3, Description = @"", GroupName = @"")]
        [Editable(true)]
		[FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjTransportadora];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.TRANSPORTADORA.TBC_PFJ.CNPJ_CPF];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.TRANSPORTADORA.TBC_PFJ.CNPJ_CPF")]
		public string CnpjCpfTransp
        {
			// Carrier CNPJ/CPF, limited to 20 characters and linked in the metadata to
			// CodigoPfjTransportadora. Keeping that code and this number consistent is left to the
			// callers.
			get
			{
				return this._CnpjCpfTransp;
			}
			set
			{
				if ((this._CnpjCpfTransp != value))
				{
					this.ValidateProperty("CnpjCpfTransp", value);
					this.RaiseDataMemberChanging("CnpjCpfTransp");
					// Stored between the two notifications, like every property in this class.
					this._CnpjCpfTransp = value;
					this.RaiseDataMemberChanged("CnpjCpfTransp");
				}
			}
		}

		/// <summary>
		/// LNF_NOTA_FISCAL_SAIDA.TBC_INTERMEDIADOR_TRANSACAO.CNPJ_INTERMEDIADOR
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = @"CnpjIntermediador")]
        [XmlAttribute()]
		[BeltaroStringLength(14)]
        [Display(Name = "CNPJ\u202Fdo Intermediador/Marketplace", AutoGenerateField = true, Order=1, Description = @"", GroupName = @"")]
        [Editable(true)]
		[FunctionalPoint(@"Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.TBC_INTERMEDIADOR_TRANSACAO.CNPJ_INTERMEDIADOR];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.TBC_INTERMEDIADOR_TRANSACAO.CNPJ_INTERMEDIADOR")]
		public string CnpjIntermediador
        {
			// Intermediary CNPJ with a tighter 14-character limit and no connected field, so
			// nothing ties it to a code property.
			get
			{
				return this._CnpjIntermediador;
			}
			set
			{
				if ((this._CnpjIntermediador != value))
				{
					// Validation sees the 14-character limit, so a value padded or formatted
					// beyond 14 characters is checked here before any event fires.
					this.ValidateProperty("CnpjIntermediador", value);
					this.RaiseDataMemberChanging("CnpjIntermediador");
					this._CnpjIntermediador = value;
					this.RaiseDataMemberChanged("CnpjIntermediador");
				}
			}
		}

		/// <summary>
		/// LNF_NOTA_FISCAL_SAIDA.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = @"CodigoCondPagto")]
        [XmlAttribute()]
		[BeltaroStringLength(10)]
        [Display(Name = "Código da Condição de Pagamento", AutoGenerateField = true, Order=1, Description = @"", GroupName = @"")]
        [Editable(true)]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO")]
		public string CodigoCondPagto
        {
			// Payment condition code limited to 10 characters, copied from the header's payment
			// condition row.
			get
			{
				return this._CodigoCondPagto;
			}
			set
			{
				if ((this._CodigoCondPagto != value))
				{
					// Runs before the changing event, so a new code is checked while the previous
					// one is still stored.
					this.ValidateProperty("CodigoCondPagto", value);
					this.RaiseDataMemberChanging("CodigoCondPagto");
					this._CodigoCondPagto = value;
					this.RaiseDataMemberChanged("CodigoCondPagto");
				}
			}
		}

		/// <summary>
		/// LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.CODIGO_FILIAL
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = @"CodigoFilial")]
        [XmlAttribute()]
		[BeltaroStringLength(18)]
        [Display(Name = "Codigo Filial", AutoGenerateField = false, Order=1, Description = @"", GroupName = @"")]
        [Editable(true)]
		[FunctionalPoint(@"Precision[18:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.CODIGO_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.CODIGO_FILIAL")]
		public string CodigoFilial
        {
			// Branch code limited to 18 characters. AutoGenerateField is false, so display-driven
			// forms do not create a field for it automatically, though it is still serialized and
			// settable.
			get
			{
				return this._CodigoFilial;
			}
			set
			{
				if ((this._CodigoFilial != value))
				{
					// Validation still runs even though the property is hidden from generated
					// forms.
					this.ValidateProperty("CodigoFilial", value);
					this.RaiseDataMemberChanging("CodigoFilial");
					this._CodigoFilial = value;
					this.RaiseDataMemberChanged("CodigoFilial");
				}
			}
		}

		/// <summary>
		/// LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.CODIGO_PFJ
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = @"CodigoPfjDestinatario")]
        [XmlAttribute()]
		[BeltaroStringLength(18)]
        [Display(Name = "Código do Destinatário", AutoGenerateField = true, Order=4, Description = @"", GroupName = @"")]
        [Editable(true)]
		[FunctionalPoint(@"Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.CODIGO_PFJ];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.CODIGO_PFJ")]
		public string CodigoPfjDestinatario
        {
			// Recipient code limited to 18 characters, the property that CnpjCpfDest names as its
			// connected field. Assigning it leaves CnpjCpfDest unchanged.
			get
			{
				return this._CodigoPfjDestinatario;
			}
			set
			{
				// Ordinal comparison, so codes that differ only in letter case count as different
				// and raise events.
				if ((this._CodigoPfjDestinatario != value))
				{
					this.ValidateProperty("CodigoPfjDestinatario", value);
					this.RaiseDataMemberChanging("CodigoPfjDestinatario");
					this._CodigoPfjDestinatario = value;
					// As the last step, listeners are told of the new recipient code only after
					// the field already holds it.
					this.RaiseDataMemberChanged("CodigoPfjDestinatario");
				}
			}
		}
	}
}

#pragma warning restore 1591
