/*
 * Exposes key columns of records linked to a romaneio (the STK_ROMANEIO table) as properties of an
 * item entity that can be data-bound and serialized, with each property's path to its source table
 * and column declared in its attributes. Nullable int and long keys, one string key and
 * non-nullable short and int keys all share one setter sequence: compare the new value with the
 * backing field, return without effect when they match, and otherwise validate, raise the changing
 * notification, assign, and raise the changed notification. The getters read the backing field as
 * stored. Change tracking and validation live in the inherited entity members that these setters
 * call.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using Beltaro.Tools;
    
    #region StkRomaneioItem

    public partial class StkRomaneioItemParentComposition : Beltaro.Data.Entity
    {
    
        #region Propriedades com campos privados
    
        /// <summary>
        /// The attributes describe this property and do not run during get or set. DataMember with
        /// EmitDefaultValue=true writes the member even when it is null. Display with
        /// AutoGenerateField=false keeps it out of UI that builds fields automatically and honours
        /// that flag. FunctionalPoint and BeltaroPublicationField record the lookup path, here
        /// STK_ROMANEIO to LJV_LOJA to TBC_BANDEIRA_REDE, and IsNull[true] matches the nullable
        /// type.
        /// </summary>
        [DataMember(Name = "IdBandeiraRede", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Bandeira Rede", Description="", Order=5, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="STK_ROMANEIO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
        public System.Nullable<int> IdBandeiraRede
        {
            // Returns the backing field with no validation, defaulting or loading, so a value that
            // was never set comes back as null.
            get
            {
                return this._IdBandeiraRede;
            }
            set
            {
                // Two nullables count as equal only when both the unwrapped value and HasValue
                // match. For example, null against 0 gives GetValueOrDefault 0 on both sides but
                // HasValue false against true, so the setter goes on and raises events. Assigning
                // 7 when 7 is already stored does nothing and raises no notifications.
                if (((this._IdBandeiraRede.GetValueOrDefault() == value.GetValueOrDefault()) 
                            && (this._IdBandeiraRede.HasValue == value.HasValue)) == false)
                {
    		        // Validation runs before any notification or assignment. If it throws, the
    		        // field keeps its old value and neither the changing nor the changed event
    		        // fires.
    		        this.ValidateProperty("IdBandeiraRede", value);
                    // Raised before the write, so anything listening can still read the previous
                    // value through the getter.
                    RaiseDataMemberChanging("IdBandeiraRede");
                    // The only point in this setter where state changes; it sits between the two
                    // notifications.
                    this._IdBandeiraRede = value;
                    // Raised after the write, so listeners that read the property see the value
                    // just assigned.
                    RaiseDataMemberChanged("IdBandeiraRede");
                }
            }
        }

        /// <summary>
        /// String key whose metadata declares Precision[60:0] and a BeltaroStringLength of 60. The
        /// setter passes the value to ValidateProperty but does not itself trim or truncate it. The
        /// path runs through STK_ROMANEIO_NF_LISTA to TBC_INTERMEDIADOR_TRANSACAO.
        /// </summary>
        [DataMember(Name = "IdCadIntermediador", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Cad Intermediador", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_INTERMEDIADOR_TRANSACAO.ID_CAD_INTERMEDIADOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_INTERMEDIADOR_TRANSACAO.ID_CAD_INTERMEDIADOR")]
        public string IdCadIntermediador
        {
            // Returns the stored reference unchanged, which may be null or empty.
            get
            {
                return this._IdCadIntermediador;
            }
            set
            {
                // String inequality compares contents, not references. A new string with the same
                // characters is treated as no change. Null and "" differ, so switching between
                // them validates and raises both events.
                if (this._IdCadIntermediador != value)
                {
    		        // A null value reaches validation here, since the property's metadata allows
    		        // nulls (IsNull[true]).
    		        this.ValidateProperty("IdCadIntermediador", value);
                    RaiseDataMemberChanging("IdCadIntermediador");
                    this._IdCadIntermediador = value;
                    RaiseDataMemberChanged("IdCadIntermediador");
                }
            }
        }

        /// <summary>
        /// Unlike most keys in this class, AutoGenerateField=true lets auto-generating UI show this
        /// field, at display Order 16. Its lookup goes from STK_ROMANEIO_NF_LISTA to
        /// LNF_CONDICAO_PAGAMENTO.
        /// </summary>
        [DataMember(Name = "IdCondicaoPagamento", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Condicao Pagamento", Description="", Order=16, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO")]
        public System.Nullable<int> IdCondicaoPagamento
        {
            get
            {
                return this._IdCondicaoPagamento;
            }
            set
            {
                // Same nullable equality rule as IdBandeiraRede: a change between null and 0
                // counts as a real change, and an equal non-null value causes no notifications.
                if (((this._IdCondicaoPagamento.GetValueOrDefault() == value.GetValueOrDefault()) 
                            && (this._IdCondicaoPagamento.HasValue == value.HasValue)) == false)
                {
    		        this.ValidateProperty("IdCondicaoPagamento", value);
                    RaiseDataMemberChanging("IdCondicaoPagamento");
                    this._IdCondicaoPagamento = value;
                    RaiseDataMemberChanged("IdCondicaoPagamento");
                }
            }
        }

        /// <summary>
        /// The only long-typed key here, with the lookup path ending at CRM_PFJ.ID_CRM_PFJ.
        /// AutoGenerateField=true places it at display Order 24.
        /// </summary>
        [DataMember(Name = "IdCrmPfj", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Crm Pfj", Description="", Order=24, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.ID_CRM_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.ID_CRM_PFJ")]
        public System.Nullable<long> IdCrmPfj
        {
            get
            {
                return this._IdCrmPfj;
            }
            set
            {
                // The comparison runs on long values. For example, 3000000000 against a stored
                // 3000000000 is a no-op, while clearing it to null changes HasValue and so raises
                // events.
                if (((this._IdCrmPfj.GetValueOrDefault() == value.GetValueOrDefault()) 
                            && (this._IdCrmPfj.HasValue == value.HasValue)) == false)
                {
    		        this.ValidateProperty("IdCrmPfj", value);
                    RaiseDataMemberChanging("IdCrmPfj");
                    this._IdCrmPfj = value;
                    RaiseDataMemberChanged("IdCrmPfj");
                }
            }
        }

        /// <summary>
        /// Required key. DataMember IsRequired=true makes data-contract deserialization fail when
        /// the member is absent, and the metadata says IsNull[false]. A default of 2004 is declared
        /// only in the FunctionalPoint text; this accessor neither reads nor applies it.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdDocumentoTipo", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Documento Tipo", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[2004];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="STK_ROMANEIO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO")]
        public short IdDocumentoTipo
        {
            // A short value type cannot be null, so this returns whatever short is stored,
            // including 0.
            get
            {
                return this._IdDocumentoTipo;
            }
            set
            {
                // Plain short equality, with no HasValue check because the type is not nullable.
                // Setting the value it already holds returns at once.
                if ((this._IdDocumentoTipo == value) == false)
                {
    		        this.ValidateProperty("IdDocumentoTipo", value);
                    RaiseDataMemberChanging("IdDocumentoTipo");
                    this._IdDocumentoTipo = value;
                    RaiseDataMemberChanged("IdDocumentoTipo");
                }
            }
        }

        /// <summary>
        /// Required int key displayed as Filial. Its path is STK_ROMANEIO to
        /// TBC_FILIAL.ID_FILIAL_PFJ, and IsRequired together with IsNull[false] means serialized
        /// data must carry it.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdFilialPfj", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name="Filial", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="STK_ROMANEIO.TBC_FILIAL.ID_FILIAL_PFJ")]
        public int IdFilialPfj
        {
            // Returns the stored int; with a non-nullable type, 0 is a possible result and not a
            // sign of absence.
            get
            {
                return this._IdFilialPfj;
            }
            set
            {
                // Direct int comparison; validation and both notifications run only when the
                // number actually differs.
                if ((this._IdFilialPfj == value) == false)
                {
    		        this.ValidateProperty("IdFilialPfj", value);
                    RaiseDataMemberChanging("IdFilialPfj");
                    this._IdFilialPfj = value;
                    RaiseDataMemberChanged("IdFilialPfj");
                }
            }
        }

        /// <summary>
        /// Nullable supplier key that shares the TBC_INTERMEDIADOR_TRANSACAO path with
        /// IdCadIntermediador and IdIntermediadorTransacao, though the setter does not tie these
        /// three values together.
        /// </summary>
        [DataMember(Name = "IdFornecedor", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Fornecedor", Description="", Order=4, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_INTERMEDIADOR_TRANSACAO.ID_FORNECEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_INTERMEDIADOR_TRANSACAO.ID_FORNECEDOR")]
        public System.Nullable<int> IdFornecedor
        {
            get
            {
                return this._IdFornecedor;
            }
            set
            {
                // Nullable equality as above. Going from 12 to null passes because HasValue
                // differs, even if 12 were 0.
                if (((this._IdFornecedor.GetValueOrDefault() == value.GetValueOrDefault()) 
                            && (this._IdFornecedor.HasValue == value.HasValue)) == false)
                {
    		        this.ValidateProperty("IdFornecedor", value);
                    RaiseDataMemberChanging("IdFornecedor");
                    this._IdFornecedor = value;
                    RaiseDataMemberChanged("IdFornecedor");
                }
            }
        }

        /// <summary>
        /// Required int key displayed as the economic group code and description. The metadata
        /// marks IsEditable[false] while Editable(true) is applied; the setter checks neither, so
        /// code can still assign it.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdGpecon", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name="Código / Descrição do Grupo Econômico", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="STK_ROMANEIO.TBC_GRUPO_ECONOMICO.ID_GPECON")]
        public int IdGpecon
        {
            // Returns the stored int, which cannot be null.
            get
            {
                return this._IdGpecon;
            }
            set
            {
                // The setter returns early on an equal value; otherwise it validates before
                // notifying and writing.
                if ((this._IdGpecon == value) == false)
                {
    		        this.ValidateProperty("IdGpecon", value);
                    RaiseDataMemberChanging("IdGpecon");
                    this._IdGpecon = value;
                    RaiseDataMemberChanged("IdGpecon");
                }
            }
        }

        /// <summary>
        /// Nullable key on the same intermediary table path as IdFornecedor. Display Order 5 is
        /// also used by IdBandeiraRede.
        /// </summary>
        [DataMember(Name = "IdIntermediadorTransacao", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Intermediador Transacao", Description="", Order=5, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_INTERMEDIADOR_TRANSACAO.ID_INTERMEDIADOR_TRANSACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_INTERMEDIADOR_TRANSACAO.ID_INTERMEDIADOR_TRANSACAO")]
        public System.Nullable<int> IdIntermediadorTransacao
        {
            get
            {
                return this._IdIntermediadorTransacao;
            }
            set
            {
                // Null and 0 are distinguished through HasValue, so clearing a stored 0 still
                // raises the changing and changed notifications.
                if (((this._IdIntermediadorTransacao.GetValueOrDefault() == value.GetValueOrDefault()) 
                            && (this._IdIntermediadorTransacao.HasValue == value.HasValue)) == false)
                {
    		        this.ValidateProperty("IdIntermediadorTransacao", value);
                    RaiseDataMemberChanging("IdIntermediadorTransacao");
                    this._IdIntermediadorTransacao = value;
                    RaiseDataMemberChanged("IdIntermediadorTransacao");
                }
            }
        }

        /// <summary>
        /// Nullable sales channel key reached through LJV_LOJA, the same store table that
        /// IdBandeiraRede passes through. The metadata marks IsEditable[false], but the setter does
        /// not enforce it.
        /// </summary>
        [DataMember(Name = "IdLjvCanalVenda", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Ljv Canal Venda", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="STK_ROMANEIO.LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA")]
        public System.Nullable<int> IdLjvCanalVenda
        {
            get
            {
                return this._IdLjvCanalVenda;
            }
            set
            {
                // Nullable equality as in the other nullable setters: a differing value or a
                // differing null state leads to validation and both events.
                if (((this._IdLjvCanalVenda.GetValueOrDefault() == value.GetValueOrDefault()) 
                            && (this._IdLjvCanalVenda.HasValue == value.HasValue)) == false)
                {
    		        this.ValidateProperty("IdLjvCanalVenda", value);
                    RaiseDataMemberChanging("IdLjvCanalVenda");
                    this._IdLjvCanalVenda = value;
                    RaiseDataMemberChanged("IdLjvCanalVenda");
                }
            }
        }

        /// <summary>
        /// Required short key on the path STK_ROMANEIO to LCF_OPERACAO_FINALIDADE to LCF_OPERACAO.
        /// Its Display name text is the same as the one on IdOperacaoFinalidade.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdOperacao", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Operacao Finalidade", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.ID_OPERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.ID_OPERACAO")]
        public short IdOperacao
        {
            get
            {
                return this._IdOperacao;
            }
            set
            {
                // Short comparison with no null case. An equal value returns before validation, so
                // no events are raised.
                if ((this._IdOperacao == value) == false)
                {
    		        this.ValidateProperty("IdOperacao", value);
                    RaiseDataMemberChanging("IdOperacao");
                    this._IdOperacao = value;
                    RaiseDataMemberChanged("IdOperacao");
                }
            }
        }

        /// <summary>
        /// Required int key at the LCF_OPERACAO_FINALIDADE level of the path that IdOperacao
        /// extends one table further. Both use display Order 2.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdOperacaoFinalidade", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Operacao Finalidade", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE")]
        public int IdOperacaoFinalidade
        {
            get
            {
                return this._IdOperacaoFinalidade;
            }
            set
            {
                // Int comparison. Only a different number leads to ValidateProperty, and then to
                // the changing and changed notifications around the write.
                if ((this._IdOperacaoFinalidade == value) == false)
                {
    		        this.ValidateProperty("IdOperacaoFinalidade", value);
                    RaiseDataMemberChanging("IdOperacaoFinalidade");
                    this._IdOperacaoFinalidade = value;
                    RaiseDataMemberChanged("IdOperacaoFinalidade");
                }
            }
        }

        /// <summary>
        /// Nullable key displayed as Destinatário, reached from STK_ROMANEIO_NF_LISTA to TBC_PFJ.
        /// Precision[12:0] is declared in the metadata while the property type is int.
        /// </summary>
        [DataMember(Name = "IdPfj", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name="Destinatário", Description="", Order=15, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.ID_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.ID_PFJ")]
        public System.Nullable<int> IdPfj
        {
            get
            {
                return this._IdPfj;
            }
            set
            {
                // Null and a value are never equal here, even when that value is 0.
                if (((this._IdPfj.GetValueOrDefault() == value.GetValueOrDefault()) 
                            && (this._IdPfj.HasValue == value.HasValue)) == false)
                {
    		        this.ValidateProperty("IdPfj", value);
                    RaiseDataMemberChanging("IdPfj");
                    this._IdPfj = value;
                    // The changed notification for the last property in this partial, fired only
                    // after the field holds the new value, as in the other setters.
                    RaiseDataMemberChanged("IdPfj");
                }
            }
        }

        #endregion

    }

    #endregion
}
