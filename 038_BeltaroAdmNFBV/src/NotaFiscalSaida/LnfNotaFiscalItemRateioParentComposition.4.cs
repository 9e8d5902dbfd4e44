/*
 * Exposes fields of the outgoing invoice header, reached from an item rateio row, as
 * change-notifying entity properties. They cover payment condition, document type, operation,
 * volume kind, the intermediary, document series, supplier and the issuer's and recipient's fiscal
 * indicators. Each setter runs the same sequence: compare with the stored value, call
 * ValidateProperty, raise RaiseDataMemberChanging, store the value, then raise
 * RaiseDataMemberChanged. The attributes carry the metadata: XML and data-contract serialization
 * names, display labels and order, length caps, and FunctionalPoint strings whose FilterDataKey
 * and EdmKey give the path from the rateio table up through LNF_NOTA_FISCAL_SAIDA.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    public partial class LnfNotaFiscalItemRateioParentComposition : Beltaro.Data.Entity
    {
        /// <summary>
        /// Description text of the payment condition linked to the invoice header. XmlAttribute
        /// makes XmlSerializer write it as an attribute rather than an element, and the DataMember
        /// name keeps the wire name fixed even if the property is renamed. BeltaroStringLength and
        /// Precision both cap it at 60 characters. IsNull[true] and the missing IsRequired mean it
        /// may be absent. ConnectedField[CodigoCondPagto] ties this lookup text to another field of
        /// the entity.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Condição de Pagamento", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="DescCondicaoPgto", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroStringLength(60)]
        [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoCondPagto];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO")]
        public string DescCondicaoPgto
        {
            get
            {
                return this._DescCondicaoPgto;
            }
            set
            {
                // The string != operator compares by value, ordinally and case-sensitively.
                // Assigning the same text again therefore raises no events and skips validation,
                // while "abc" replaced by "ABC" counts as a change and runs the full sequence.
                if ((this._DescCondicaoPgto != value))
                {
                    // Validation comes before anything else, so if ValidateProperty throws, the
                    // backing field keeps its old value and neither change event fires.
                    this.ValidateProperty("DescCondicaoPgto", value);
                    // The Changing notification goes out while the old value is still stored, so
                    // listeners that read the property here still see it.
                    this.RaiseDataMemberChanging("DescCondicaoPgto");
                    this._DescCondicaoPgto = value;
                    // Raised only after assignment, so handlers reading DescCondicaoPgto get the
                    // new value. Moving this above the assignment would hand them stale data.
                    this.RaiseDataMemberChanged("DescCondicaoPgto");
                }
            }
        }
        
        /// <summary>
        /// Document type description, capped at 40 characters. DataMember IsRequired=true makes
        /// DataContractSerializer reject a payload that omits it during deserialization, which
        /// matches IsNull[false] in the FunctionalPoint string. ConnectedField[SiglaDocumentoTipo]
        /// links the lookup text to another field of the entity. Its Display Order of 1 is shared
        /// with DescOperacao, so the relative order of those two in generated UI is not fixed by
        /// this attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Tipo Documento", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DescDocumentoTipo", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroStringLength(40)]
        [Beltaro.Tools.FunctionalPoint("Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[SiglaDocumentoTipo];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO")]
        public string DescDocumentoTipo
        {
            get
            {
                return this._DescDocumentoTipo;
            }
            set
            {
                // Same guard and event order as the other setters. An unchanged string is a no-op,
                // with no validation and no notifications.
                if ((this._DescDocumentoTipo != value))
                {
                    this.ValidateProperty("DescDocumentoTipo", value);
                    this.RaiseDataMemberChanging("DescDocumentoTipo");
                    this._DescDocumentoTipo = value;
                    this.RaiseDataMemberChanged("DescDocumentoTipo");
                }
            }
        }
        
        /// <summary>
        /// Operation description, reached through two joins (LCF_OPERACAO_FINALIDADE then
        /// LCF_OPERACAO), as the FilterDataKey path shows. It is capped at 20 characters and is
        /// required in data contracts. ConnectedField[IdOperacao] names the key this lookup text
        /// pairs with.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Desc Operacao", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DescOperacao", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroStringLength(20)]
        [Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdOperacao];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.DESC_OPERACAO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.DESC_OPERACAO")]
        public string DescOperacao
        {
            get
            {
                return this._DescOperacao;
            }
            set
            {
                // Value comparison on strings. Only a differing value goes on to validation, the
                // Changing notification, the store and the Changed notification, in that order.
                if ((this._DescOperacao != value))
                {
                    this.ValidateProperty("DescOperacao", value);
                    this.RaiseDataMemberChanging("DescOperacao");
                    this._DescOperacao = value;
                    this.RaiseDataMemberChanged("DescOperacao");
                }
            }
        }
        
        /// <summary>
        /// Volume kind text stored directly on the invoice header rather than through a lookup, as
        /// its FilterDataKey ends at LNF_NOTA_FISCAL_SAIDA.ESPECIE_VOLUMES. It is a plain TextBox,
        /// nullable, capped at 30 characters, with IsEditable[true] in its FunctionalPoint
        /// metadata.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Espécie de Volume", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="EspecieVolumes", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroStringLength(30)]
        [Beltaro.Tools.FunctionalPoint("Precision[30:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.ESPECIE_VOLUMES];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.ESPECIE_VOLUMES")]
        public string EspecieVolumes
        {
            get
            {
                return this._EspecieVolumes;
            }
            set
            {
                // As with the other string properties, an equal assignment leaves the entity
                // untouched and silent. Any change, including to or from null, is validated and
                // announced.
                if ((this._EspecieVolumes != value))
                {
                    this.ValidateProperty("EspecieVolumes", value);
                    this.RaiseDataMemberChanging("EspecieVolumes");
                    this._EspecieVolumes = value;
                    this.RaiseDataMemberChanged("EspecieVolumes");
                }
            }
        }
        
        /// <summary>
        /// Intermediary registration identifier, read from TBC_INTERMEDIADOR_TRANSACAO through the
        /// invoice header. AutoGenerateField=false keeps it out of automatically generated forms
        /// and grids. It is nullable and capped at 60 characters.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Cad Intermediador", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="IdCadIntermediador", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroStringLength(60)]
        [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.TBC_INTERMEDIADOR_TRANSACAO.ID_CAD_INTERMEDIADOR];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.TBC_INTERMEDIADOR_TRANSACAO.ID_CAD_INTERMEDIADOR")]
        public string IdCadIntermediador
        {
            get
            {
                return this._IdCadIntermediador;
            }
            set
            {
                // Validation precedes both notifications. If it fails by throwing, the stored
                // identifier and any bound views remain unchanged.
                if ((this._IdCadIntermediador != value))
                {
                    this.ValidateProperty("IdCadIntermediador", value);
                    this.RaiseDataMemberChanging("IdCadIntermediador");
                    this._IdCadIntermediador = value;
                    this.RaiseDataMemberChanged("IdCadIntermediador");
                }
            }
        }
        
        /// <summary>
        /// Nullable integer key of the payment condition, with precision 10. Because IsRequired is
        /// not set, a data contract may omit it and the property then keeps its default of null.
        /// Its Display Order of 14 places it after most fields when generated UI sorts by order.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Condicao Pagamento", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="IdCondicaoPagamento", EmitDefaultValue=true)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO")]
        public System.Nullable<int> IdCondicaoPagamento
        {
            get
            {
                return this._IdCondicaoPagamento;
            }
            set
            {
                // Comparison uses lifted Nullable<int> semantics. null against null counts as
                // equal and does nothing. null against 5 or 5 against null counts as different, as
                // does 5 against 7. Any of these changes passes through validation and both
                // events.
                if ((this._IdCondicaoPagamento != value))
                {
                    this.ValidateProperty("IdCondicaoPagamento", value);
                    this.RaiseDataMemberChanging("IdCondicaoPagamento");
                    this._IdCondicaoPagamento = value;
                    this.RaiseDataMemberChanged("IdCondicaoPagamento");
                }
            }
        }
        
        /// <summary>
        /// Document series key, a non-nullable int. Since it cannot hold null, an entity that has
        /// never been assigned reports 0, yet IsRequired=true still demands the member in
        /// serialized data contracts.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Doc Serie", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdDocSerie", EmitDefaultValue=true)]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.MVD_DOCUMENTO_SERIE.ID_DOC_SERIE];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.MVD_DOCUMENTO_SERIE.ID_DOC_SERIE")]
        public int IdDocSerie
        {
            get
            {
                return this._IdDocSerie;
            }
            set
            {
                // Plain integer inequality. Assigning 0 to a fresh entity whose field is already 0
                // raises nothing, so listeners cannot rely on a Changed event for initial
                // defaults.
                if ((this._IdDocSerie != value))
                {
                    this.ValidateProperty("IdDocSerie", value);
                    this.RaiseDataMemberChanging("IdDocSerie");
                    this._IdDocSerie = value;
                    this.RaiseDataMemberChanged("IdDocSerie");
                }
            }
        }
        
        /// <summary>
        /// Document type key held as a short. The Display Name "Tipo de Documento" matches
        /// DescDocumentoTipo's "Tipo Documento" closely, and both share the MVD_DOCUMENTO_TIPO join
        /// in their FilterDataKey paths. IsRequired=true and IsNull[false] make it mandatory.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Tipo de Documento", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdDocumentoTipo", EmitDefaultValue=true)]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO")]
        public short IdDocumentoTipo
        {
            get
            {
                return this._IdDocumentoTipo;
            }
            set
            {
                // Both operands are short, so C# promotes them to int for the != test. The result
                // is the same as a direct comparison, and no overflow is possible here.
                if ((this._IdDocumentoTipo != value))
                {
                    this.ValidateProperty("IdDocumentoTipo", value);
                    this.RaiseDataMemberChanging("IdDocumentoTipo");
                    this._IdDocumentoTipo = value;
                    this.RaiseDataMemberChanged("IdDocumentoTipo");
                }
            }
        }
        
        /// <summary>
        /// Supplier key taken from the intermediary table (TBC_INTERMEDIADOR_TRANSACAO), not from
        /// the invoice itself. It is nullable and hidden from generated UI by
        /// AutoGenerateField=false.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Fornecedor", Description="", Order=4, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="IdFornecedor", EmitDefaultValue=true)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.TBC_INTERMEDIADOR_TRANSACAO.ID_FORNECEDOR];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.TBC_INTERMEDIADOR_TRANSACAO.ID_FORNECEDOR")]
        public System.Nullable<int> IdFornecedor
        {
            get
            {
                return this._IdFornecedor;
            }
            set
            {
                // Lifted nullable comparison. Clearing the value, for example 42 to null, counts
                // as a change and is validated and announced like any other update.
                if ((this._IdFornecedor != value))
                {
                    this.ValidateProperty("IdFornecedor", value);
                    this.RaiseDataMemberChanging("IdFornecedor");
                    this._IdFornecedor = value;
                    this.RaiseDataMemberChanged("IdFornecedor");
                }
            }
        }
        
        /// <summary>
        /// Recipient's fiscal indicator, a nullable short resolved through DESTINATARIO then
        /// LCF_INDICADOR_FISCAL_PFJ. The parallel emitter property uses the same target table
        /// through EMISSOR, and only the role segment of the path tells the two apart.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Indicador Fiscal Pfj", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="IdIndicadorFiscalPfjDestinatario", EmitDefaultValue=true)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ")]
        public System.Nullable<short> IdIndicadorFiscalPfjDestinatario
        {
            get
            {
                return this._IdIndicadorFiscalPfjDestinatario;
            }
            set
            {
                // Nullable<short> inequality is lifted. Two nulls are equal, and a null against
                // any number, 0 included, is a change that triggers validation and both events.
                if ((this._IdIndicadorFiscalPfjDestinatario != value))
                {
                    this.ValidateProperty("IdIndicadorFiscalPfjDestinatario", value);
                    this.RaiseDataMemberChanging("IdIndicadorFiscalPfjDestinatario");
                    this._IdIndicadorFiscalPfjDestinatario = value;
                    this.RaiseDataMemberChanged("IdIndicadorFiscalPfjDestinatario");
                }
            }
        }
        
        /// <summary>
        /// Issuer's fiscal indicator, following the same path shape as the recipient version but
        /// through EMISSOR. Its Display Name carries a trailing "1", while the DataMember name
        /// spells out the role, so serialized output distinguishes the two clearly.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Indicador Fiscal Pfj1", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="IdIndicadorFiscalPfjEmissor", EmitDefaultValue=true)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.EMISSOR.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.EMISSOR.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ")]
        public System.Nullable<short> IdIndicadorFiscalPfjEmissor
        {
            get
            {
                return this._IdIndicadorFiscalPfjEmissor;
            }
            set
            {
                // Last of the uniform setters. The sequence of compare, validate, Changing, assign
                // and Changed is kept identical across all properties, so listeners see one
                // consistent notification order whichever field changes.
                if ((this._IdIndicadorFiscalPfjEmissor != value))
                {
                    this.ValidateProperty("IdIndicadorFiscalPfjEmissor", value);
                    this.RaiseDataMemberChanging("IdIndicadorFiscalPfjEmissor");
                    this._IdIndicadorFiscalPfjEmissor = value;
                    this.RaiseDataMemberChanged("IdIndicadorFiscalPfjEmissor");
                }
            }
        }
    }
}
