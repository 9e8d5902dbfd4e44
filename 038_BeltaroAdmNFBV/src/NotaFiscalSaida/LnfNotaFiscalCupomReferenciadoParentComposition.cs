/*
 * Holds one coupon that an outgoing fiscal note references, as a serializable Entity whose public
 * properties each sit over a private field of the same name prefixed with an underscore. Every
 * setter follows one pattern: it does nothing when the new value equals the stored one, and
 * otherwise validates, raises a changing notification, writes the field and raises a changed
 * notification. Listeners therefore see one before/after pair per real change. Attributes on the
 * class and on each property tell the data contract, the XML serializer, the display layer and the
 * Beltaro query layer how to bind, show and filter each value. They map the values to
 * LNF_NOTA_FISCAL_CUPOM_REFERENCIADO, its LCF_MODELO_FISCAL lookup and the parent
 * LNF_NOTA_FISCAL_SAIDA.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{ 
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.Xml.Serialization;

	/// <summary> 
    /// Classe ParentComposition declarada para a entidade LnfNotaFiscalCupomReferenciado
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name="LnfNotaFiscalCupomReferenciado")]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[Cupons Referenciados];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdNotaFiscalCupomReferenciado];ReadOnly[false];Entities[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO:IdNotaFiscalCupomReferenciado|LCF_MODELO_FISCAL:IdModeloFiscal];SubQueryInfo[Select 1 From #ParentAlias#.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO_LISTA as #Alias#];EdmEntityName[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO];EntityRelations[LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#LNF_NOTA_FISCAL_ENTRADA(LNF_NOTA_FISCAL_ENTRADA)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#EMISSOR(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#GEO_PAIS(GEO_PAIS)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_PFJ1(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#LCF_AGRUPADOR_REGRA(LCF_AGRUPADOR_REGRA)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_CLASSE(MVD_DOCUMENTO_CLASSE)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#DESTINATARIO(TBC_PFJ)#MVD_DOCUMENTO_SERIE(MVD_DOCUMENTO_SERIE)#TRANSPORTADORA(TBC_TRANSPORTADORA)#REDESPACHO(TBC_TRANSPORTADORA)#LNF_NOTA_FISCAL_SAIDA(LNF_NOTA_FISCAL_SAIDA)];EdmParentEntityName[LNF_NOTA_FISCAL_SAIDA];IsIQueryable[true]")]
    public partial class LnfNotaFiscalCupomReferenciadoParentComposition : Entity
    {
		// Backing field for the fiscal model code. Its filter and EDM keys go through the
		// LCF_MODELO_FISCAL relation, which the class-level Entities metadata joins to the coupon
		// table by IdModeloFiscal, rather than through a column of the coupon table. The declared
		// length of 2 matches Precision[2:0], so a change to the column width has to be made in
		// both attributes. The field starts as null, and because IsRequired is set, a
		// DataContractSerializer payload lacking this member fails to deserialize.
		private string _CodModeloFiscal;
		/// <summary>
        /// Código fiscal do Cupom Referenciado.
        /// </summary>
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "CodModeloFiscal")]	
		[XmlAttribute]
	    [Editable(true)]
		[Display(Name = "Código Modelo Fiscal", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(2)]
		[FunctionalPoint(@"Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LCF_MODELO_FISCAL.COD_MODELO_FISCAL];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LCF_MODELO_FISCAL.COD_MODELO_FISCAL")]
        public string CodModeloFiscal
        {
            get
            {
				return _CodModeloFiscal;
            }
            set
            {
                // Uses string value equality, so assigning equal text from a different instance
                // raises nothing. Null and empty string are different values, so switching between
                // them runs the full sequence below.
                if(_CodModeloFiscal != value)
                {
                    // Validation runs before any notification or write. If ValidateProperty
                    // throws, the field keeps its old value and neither event fires, so listeners
                    // never see a half-applied change. It receives the candidate value, not the
                    // stored one.
                    ValidateProperty("CodModeloFiscal", value);
                    // Changing is raised while the old value is still in the field, and Changed is
                    // raised only after the assignment, so a handler reading the property gets the
                    // old value in the first event and the new one in the second. Reordering these
                    // three lines breaks that for every listener; each setter in this class keeps
                    // this order.
                    RaiseDataMemberChanging("CodModeloFiscal");
                    _CodModeloFiscal = value;
                    RaiseDataMemberChanged("CodModeloFiscal");
                }
            }
        }

	
		// Backing field for the issue date; a new instance holds DateTime.MinValue until it is
		// set. DataFormatString[d] in the metadata asks for a short-date display, but the full
		// DateTime, including the time of day, is stored and compared.
		private System.DateTime _DataEmissaoCupom;
		/// <summary>
        /// Data do documento.
        /// </summary>
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "DataEmissaoCupom")]	
		[XmlAttribute]
	    [Editable(true)]
		[Display(Name = "Data de Emissão", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.DATA_EMISSAO_CUPOM];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.DATA_EMISSAO_CUPOM")]
        public System.DateTime DataEmissaoCupom
        {
            get
            {
				return _DataEmissaoCupom;
            }
            set
            {
                // DateTime inequality compares ticks only and ignores Kind. Replacing a Local
                // value with a Utc value of the same ticks counts as no change and raises nothing,
                // while a different time on the same date counts as a change.
                if(_DataEmissaoCupom != value)
                {
                    ValidateProperty("DataEmissaoCupom", value);
                    RaiseDataMemberChanging("DataEmissaoCupom");
                    _DataEmissaoCupom = value;
                    RaiseDataMemberChanged("DataEmissaoCupom");
                }
            }
        }

	
		// Description of the fiscal model, reached through LCF_MODELO_FISCAL like CodModeloFiscal.
		// The limit of 40 characters matches Precision[40:0], and IsRequired applies here as well.
		private string _DescModeloFiscal;
		/// <summary>
        /// Descrição do modelo fiscal.
        /// </summary>
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "DescModeloFiscal")]	
		[XmlAttribute]
	    [Editable(true)]
		[Display(Name = "Modelo Fiscal", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(40)]
		[FunctionalPoint(@"Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LCF_MODELO_FISCAL.DESC_MODELO_FISCAL];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LCF_MODELO_FISCAL.DESC_MODELO_FISCAL")]
        public string DescModeloFiscal
        {
            get
            {
				return _DescModeloFiscal;
            }
            set
            {
                if(_DescModeloFiscal != value)
                {
                    ValidateProperty("DescModeloFiscal", value);
                    RaiseDataMemberChanging("DescModeloFiscal");
                    _DescModeloFiscal = value;
                    RaiseDataMemberChanged("DescModeloFiscal");
                }
            }
        }

	
		// Optional atendimento id, where null means unset; it is not marked IsRequired in the data
		// contract. It is the only property in this class with AutoGenerateField=false, which
		// keeps it out of automatically generated display fields.
		private Nullable<long> _ExIdAtendimento;
		/// <summary>
        /// Id do atendimento
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "ExIdAtendimento")]	
		[XmlAttribute]
	    [Editable(true)]
		[Display(Name = "Ex Id Atendimento ", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.EX_ID_ATENDIMENTO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.EX_ID_ATENDIMENTO")]
        public Nullable<long> ExIdAtendimento
        {
            get
            {
				return _ExIdAtendimento;
            }
            set
            {
                // This is a lifted comparison on Nullable<long>. Two nulls are equal and skip the
                // block, while null against any number, including 0, is unequal and runs it. For
                // example, null to 0 raises both notifications, but 0 to 0 raises neither.
                if(_ExIdAtendimento != value)
                {
                    ValidateProperty("ExIdAtendimento", value);
                    RaiseDataMemberChanging("ExIdAtendimento");
                    _ExIdAtendimento = value;
                    RaiseDataMemberChanged("ExIdAtendimento");
                }
            }
        }

	
		// Foreign key to LCF_MODELO_FISCAL and the join column named in the class-level Entities
		// metadata. As a non-nullable int it starts at 0, so assigning 0 to a new instance is
		// skipped by the equality check and raises no notification.
		private int _IdModeloFiscal;
		/// <summary>
        /// Código identificador da entidade. 
        /// Chave estrangeira para LCF_MODELO_FISCAL (ID_MODELO_FISCAL).
        /// </summary>
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "IdModeloFiscal")]	
		[XmlAttribute]
	    [Editable(true)]
		[Display(Name = "Id Modelo Fiscal", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LCF_MODELO_FISCAL.ID_MODELO_FISCAL];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LCF_MODELO_FISCAL.ID_MODELO_FISCAL")]
        public int IdModeloFiscal
        {
            get
            {
				return _IdModeloFiscal;
            }
            set
            {
                if(_IdModeloFiscal != value)
                {
                    ValidateProperty("IdModeloFiscal", value);
                    RaiseDataMemberChanging("IdModeloFiscal");
                    _IdModeloFiscal = value;
                    RaiseDataMemberChanged("IdModeloFiscal");
                }
            }
        }

	
		// Primary key, marked with [Key] and named as TemporaryKeyName in the class metadata.
		// IsAutomaticSequency[true] in its field metadata marks it as sequence-assigned, and it
		// remains 0 until a value is assigned.
		private int _IdNotaFiscalCupomReferenciado;
		/// <summary>
        /// Código identificador da entidade.
        /// </summary>
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "IdNotaFiscalCupomReferenciado")]	
		[XmlAttribute]
	    [Editable(true)]
		[Display(Name = "Id Nota Fiscal Cupom Referenciado", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Key]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.ID_NOTA_FISCAL_CUPOM_REFERENCIADO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.ID_NOTA_FISCAL_CUPOM_REFERENCIADO")]
        public int IdNotaFiscalCupomReferenciado
        {
            get
            {
				return _IdNotaFiscalCupomReferenciado;
            }
            set
            {
                // Setting the key goes through the same validate-and-notify sequence as ordinary
                // columns, so listeners receive key changes as ordinary data member changes.
                if(_IdNotaFiscalCupomReferenciado != value)
                {
                    ValidateProperty("IdNotaFiscalCupomReferenciado", value);
                    RaiseDataMemberChanging("IdNotaFiscalCupomReferenciado");
                    _IdNotaFiscalCupomReferenciado = value;
                    RaiseDataMemberChanged("IdNotaFiscalCupomReferenciado");
                }
            }
        }

	
		// Nullable link to the parent note, the entity the class metadata names as
		// EdmParentEntityName. It is held as a long with Precision[24:0], wider than the int keys
		// above. Its field metadata carries IsEditable[false], but the setter accepts assignments
		// like any other.
		private Nullable<long> _IdNotaFiscalSaida;
		/// <summary>
        /// Código identificador da entidade. 
        /// Chave estrangeira para LNF_NOTA_FISCAL_SAIDA (ID_NOTA_FISCAL_SAIDA).
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "IdNotaFiscalSaida")]	
		[XmlAttribute]
	    [Editable(true)]
		[Display(Name = "Id Nota Fiscal Saida", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[24:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA")]
        public Nullable<long> IdNotaFiscalSaida
        {
            get
            {
				return _IdNotaFiscalSaida;
            }
            set
            {
                // Same lifted nullable comparison as ExIdAtendimento. Assigning null to clear the
                // link raises the notification pair only if a value was stored before.
                if(_IdNotaFiscalSaida != value)
                {
                    ValidateProperty("IdNotaFiscalSaida", value);
                    RaiseDataMemberChanging("IdNotaFiscalSaida");
                    _IdNotaFiscalSaida = value;
                    RaiseDataMemberChanged("IdNotaFiscalSaida");
                }
            }
        }

	
		// Nullable byte holding the type of the referenced document.
		// DomainName[LX_TIPO_NF_RELACAO] and ObjectClass[ComboBox] in the metadata tie its allowed
		// values to that domain and present them as a combo box, and Precision[3:0] fits the byte
		// range.
		private Nullable<byte> _LxTipoNfRelacao;
		/// <summary>
        /// Tipo do documento referenciado.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "LxTipoNfRelacao")]	
		[XmlAttribute]
	    [Editable(true)]
		[Display(Name = "Tipo de Documento", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_TIPO_NF_RELACAO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LX_TIPO_NF_RELACAO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LX_TIPO_NF_RELACAO")]
        public Nullable<byte> LxTipoNfRelacao
        {
            get
            {
				return _LxTipoNfRelacao;
            }
            set
            {
                // Lifted comparison on Nullable<byte>. Null to a value, or a value to null, runs
                // the sequence; two nulls or two equal bytes do not.
                if(_LxTipoNfRelacao != value)
                {
                    ValidateProperty("LxTipoNfRelacao", value);
                    RaiseDataMemberChanging("LxTipoNfRelacao");
                    _LxTipoNfRelacao = value;
                    RaiseDataMemberChanged("LxTipoNfRelacao");
                }
            }
        }

	
		// COO number of the ECF coupon, at most 20 characters according to both
		// BeltaroStringLength and Precision. The metadata marks it nullable, and it is not
		// required by the data contract.
		private string _NumeroCoo;
		/// <summary>
        /// Atributo destinado ao número do COO (cupom) referente a venda de cupom ECF.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "NumeroCoo")]	
		[XmlAttribute]
	    [Editable(true)]
		[Display(Name = "Nº  do COO", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(20)]
		[FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.NUMERO_COO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.NUMERO_COO")]
        public string NumeroCoo
        {
            get
            {
				return _NumeroCoo;
            }
            set
            {
                if(_NumeroCoo != value)
                {
                    ValidateProperty("NumeroCoo", value);
                    RaiseDataMemberChanging("NumeroCoo");
                    _NumeroCoo = value;
                    RaiseDataMemberChanged("NumeroCoo");
                }
            }
        }

	
		// Shown to users under the label Nº do ECF and limited to 5 characters. Its filter and EDM
		// keys point to the NUMERO_CUPOM column.
		private string _NumeroCupom;
		/// <summary>
        /// Atributo destinado ao número do cupom relativo a venda de cupom ECF
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "NumeroCupom")]	
		[XmlAttribute]
	    [Editable(true)]
		[Display(Name = "Nº do ECF", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(5)]
		[FunctionalPoint(@"Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.NUMERO_CUPOM];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.NUMERO_CUPOM")]
        public string NumeroCupom
        {
            get
            {
				return _NumeroCupom;
            }
            set
            {
                if(_NumeroCupom != value)
                {
                    ValidateProperty("NumeroCupom", value);
                    RaiseDataMemberChanging("NumeroCupom");
                    _NumeroCupom = value;
                    RaiseDataMemberChanged("NumeroCupom");
                }
            }
        }

	
		// Recipient CNPJ or CPF as text of up to 20 characters. Both of its keys resolve through
		// the parent note's DESTINATARIO relation, which the class metadata lists as an alias of
		// TBC_PFJ. It is the only field here flagged ExcludedAsFilter[true], and
		// ConnectedField[CodigoPfjDestinatario] names the field linked to its lookup.
		private string _CnpjCpfDest;
		/// <summary>
        /// CNPJ ou CPF do destinatário válido.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "CnpjCpfDest")]	
		[XmlAttribute]
	    [Editable(true)]
		[Display(Name = "CNPJ/CPF do Destinatário", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(20)]
		[FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjDestinatario];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.CNPJ_CPF];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.CNPJ_CPF")]
        public string CnpjCpfDest
        {
            get
            {
				return _CnpjCpfDest;
            }
            set
            {
                // Same string value comparison as the other text fields, so a repeated assignment
                // of equal text causes no validation and no notifications.
                if(_CnpjCpfDest != value)
                {
                    ValidateProperty("CnpjCpfDest", value);
                    RaiseDataMemberChanging("CnpjCpfDest");
                    _CnpjCpfDest = value;
                    RaiseDataMemberChanged("CnpjCpfDest");
                }
            }
        }
    }
}
