/*
 * Exposes stock-slip items (STK_ROMANEIO_ITEM rows) that still have quantity left to come back, as
 * a read-only flat record for a lookup screen. The static OnSearchingReplacement applies an
 * optional Entity SQL filter from the client, drops items with nothing pending, and projects each
 * remaining row onto this type, reaching through the slip, branch, party and invoice navigations.
 * Each property's attributes carry the key (EdmKey/FilterDataKey) that ties the column to its
 * source expression for filtering and publication. CreateMetaDataMaps tells the framework which
 * view properties map back to which STK_ROMANEIO_ITEM columns, keyed by the item id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.LookupRomaneioItemPendenteRetorno
{
    /// <summary>
    /// The items of stock slips whose quantity has not all come back yet (the view its domain service queries; it was
    /// missing from the first commit). Its columns are the ones the service's filters and the lookups that open this
    /// screen (LookUpStkRomaneioItemPendente) name.
    /// </summary>
    [DataContract(IsReference = false, Name = "LookupRomaneioItemPendenteRetorno")]
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM", EdmName = "Beltaro.Operacional.BM.BeltaroOperacional", IsUpdatable = false)]
    [Export(typeof(object)), ExportMetadata("ImplementationName", "Beltaro.Operacional.Estoque.BV.LookupRomaneioItemPendenteRetorno.LookupRomaneioItemPendenteRetorno")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LookupRomaneioItemPendenteRetorno];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[true];Entities[STK_ROMANEIO_ITEM:IdStkRomaneioItem];SubQueryInfo[];EdmEntityName[STK_ROMANEIO_ITEM];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    public class LookupRomaneioItemPendenteRetorno : Entity
    {
        #region Primitive Properties

        /// <summary>
        /// Backing field for the only [Key] property; it also matches the PrimaryKeys value on the
        /// class attribute and the IsKey map added in CreateMetaDataMaps, so the three must stay in
        /// step if the key ever changes.
        /// </summary>
        private System.Int64 _IdStkRomaneioItem;
        [DataMember(Name = "IdStkRomaneioItem", IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(false)]
        [Key]
        [Display(Name = "Id Stk Romaneio Item", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[24:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM")]
        public System.Int64 IdStkRomaneioItem
        {
            get { return this._IdStkRomaneioItem; }
            set
            {
                // Every setter in this class follows the same pattern: assigning an equal value
                // does nothing, so no validation runs and no change notifications fire, and
                // re-setting a row from the same query result is silent.
                if (this._IdStkRomaneioItem != value)
                {
                    // Validation runs before the changing notification and before the field is
                    // written, so it always sees the old stored value alongside the proposed one.
                    this.ValidateProperty("IdStkRomaneioItem", value);
                    // The changing and changed notifications bracket the assignment, so listeners
                    // of the first see the old value and listeners of the second see the new one;
                    // keep this order when editing any setter.
                    this.RaiseDataMemberChanging("IdStkRomaneioItem");
                    this._IdStkRomaneioItem = value;
                    this.RaiseDataMemberChanged("IdStkRomaneioItem");
                }
            }
        }

        /// <summary>
        /// The publication key walks through PRD_SKU_PRODUTO, while OnSearchingReplacement reads
        /// the item's own ID_SKU column; the two paths reach the same SKU id.
        /// </summary>
        private System.Int32 _IdSku;
        [DataMember(Name = "IdSku", IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(false)]
        [Display(Name = "Id Sku", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_SKU")]
        public System.Int32 IdSku
        {
            get { return this._IdSku; }
            set
            {
                if (this._IdSku != value)
                {
                    this.ValidateProperty("IdSku", value);
                    this.RaiseDataMemberChanging("IdSku");
                    this._IdSku = value;
                    this.RaiseDataMemberChanged("IdSku");
                }
            }
        }

        /// <summary>
        /// Read from the parent slip (STK_ROMANEIO). ExcludedAsFilter is true here, so the key is
        /// still declared, but the column is marked as one the generic filter UI leaves out.
        /// </summary>
        private System.Int32 _IdOperacaoFinalidade;
        [DataMember(Name = "IdOperacaoFinalidade", IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(false)]
        [Display(Name = "Operação", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE")]
        public System.Int32 IdOperacaoFinalidade
        {
            get { return this._IdOperacaoFinalidade; }
            set
            {
                if (this._IdOperacaoFinalidade != value)
                {
                    this.ValidateProperty("IdOperacaoFinalidade", value);
                    this.RaiseDataMemberChanging("IdOperacaoFinalidade");
                    this._IdOperacaoFinalidade = value;
                    this.RaiseDataMemberChanged("IdOperacaoFinalidade");
                }
            }
        }

        /// <summary>
        /// Nullable text, up to 20 characters per its precision, taken from the branch's party
        /// record: item to slip to TBC_FILIAL to TBC_PFJ.
        /// </summary>
        private System.String _CnpjCpfFilial;
        [DataMember(Name = "CnpjCpfFilial", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(false)]
        [Display(Name = "CNPJ/CPF Filial", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.CNPJ_CPF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.CNPJ_CPF")]
        public System.String CnpjCpfFilial
        {
            get { return this._CnpjCpfFilial; }
            set
            {
                if (this._CnpjCpfFilial != value)
                {
                    this.ValidateProperty("CnpjCpfFilial", value);
                    this.RaiseDataMemberChanging("CnpjCpfFilial");
                    this._CnpjCpfFilial = value;
                    this.RaiseDataMemberChanged("CnpjCpfFilial");
                }
            }
        }

        /// <summary>
        /// The third party's document number depends on which party table the slip's invoice list
        /// points to: when STK_ROMANEIO_NF_LISTA.ID_PFJ is set, the TBC_PFJ record is used;
        /// otherwise the CRM_PFJ record is. The FilterDataKey writes the test with &lt;&gt; and the
        /// EdmKey with !=, and the projection below uses the same branch.
        /// </summary>
        private System.String _CnpjCpfTerceiro;
        [DataMember(Name = "CnpjCpfTerceiro", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(false)]
        [Display(Name = "CNPJ/CPF Terceiro", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.ID_PFJ <> null ? STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CNPJ_CPF : STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.CNPJ_CPF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.ID_PFJ != null ? STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CNPJ_CPF : STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.CNPJ_CPF")]
        public System.String CnpjCpfTerceiro
        {
            get { return this._CnpjCpfTerceiro; }
            set
            {
                if (this._CnpjCpfTerceiro != value)
                {
                    this.ValidateProperty("CnpjCpfTerceiro", value);
                    this.RaiseDataMemberChanging("CnpjCpfTerceiro");
                    this._CnpjCpfTerceiro = value;
                    this.RaiseDataMemberChanged("CnpjCpfTerceiro");
                }
            }
        }

        /// <summary>
        /// Nullable because a slip may have no invoice number. XmlSerializer cannot write a
        /// Nullable&lt;T&gt; as an XML attribute, which is why this and the other nullable numeric
        /// properties use XmlElement while the rest use XmlAttribute.
        /// </summary>
        private System.Nullable<System.Int64> _NfNumero;
        [DataMember(Name = "NfNumero", EmitDefaultValue = true)]
        [XmlElement()]
        [Editable(false)]
        [Display(Name = "Nf Numero", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[24:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_NUMERO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_NUMERO")]
        public System.Nullable<System.Int64> NfNumero
        {
            get { return this._NfNumero; }
            set
            {
                if (this._NfNumero != value)
                {
                    this.ValidateProperty("NfNumero", value);
                    this.RaiseDataMemberChanging("NfNumero");
                    this._NfNumero = value;
                    this.RaiseDataMemberChanged("NfNumero");
                }
            }
        }

        /// <summary>
        /// Invoice series from the slip's invoice list, nullable text of at most 5 characters per
        /// its precision.
        /// </summary>
        private System.String _NfSerie;
        [DataMember(Name = "NfSerie", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(false)]
        [Display(Name = "Nf Serie", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_SERIE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_SERIE")]
        public System.String NfSerie
        {
            get { return this._NfSerie; }
            set
            {
                if (this._NfSerie != value)
                {
                    this.ValidateProperty("NfSerie", value);
                    this.RaiseDataMemberChanging("NfSerie");
                    this._NfSerie = value;
                    this.RaiseDataMemberChanged("NfSerie");
                }
            }
        }

        /// <summary>
        /// Invoice access key text from the same invoice list, nullable, up to 50 characters per
        /// its precision.
        /// </summary>
        private System.String _NfDanfeChave;
        [DataMember(Name = "NfDanfeChave", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(false)]
        [Display(Name = "Nf Danfe Chave", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[50:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_DANFE_CHAVE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_DANFE_CHAVE")]
        public System.String NfDanfeChave
        {
            get { return this._NfDanfeChave; }
            set
            {
                if (this._NfDanfeChave != value)
                {
                    this.ValidateProperty("NfDanfeChave", value);
                    this.RaiseDataMemberChanging("NfDanfeChave");
                    this._NfDanfeChave = value;
                    this.RaiseDataMemberChanged("NfDanfeChave");
                }
            }
        }

        /// <summary>
        /// Movement date of the parent slip; it is never null, and its display format is
        /// dd/MM/yyyy.
        /// </summary>
        private System.DateTime _DataStkMov;
        [DataMember(Name = "DataStkMov", IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(false)]
        [Display(Name = "Data Stk Mov", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.DATA_STK_MOV];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.DATA_STK_MOV")]
        public System.DateTime DataStkMov
        {
            get { return this._DataStkMov; }
            set
            {
                if (this._DataStkMov != value)
                {
                    this.ValidateProperty("DataStkMov", value);
                    this.RaiseDataMemberChanging("DataStkMov");
                    this._DataStkMov = value;
                    this.RaiseDataMemberChanged("DataStkMov");
                }
            }
        }

        /// <summary>
        /// The item's full quantity as recorded on the slip, with precision 15:5, so up to five
        /// decimal places. The pending amount is computed from it.
        /// </summary>
        private System.Decimal _QtdeRomaneioItem;
        [DataMember(Name = "QtdeRomaneioItem", IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(false)]
        [Display(Name = "Qtde Romaneio Item", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[15:5];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM")]
        public System.Decimal QtdeRomaneioItem
        {
            get { return this._QtdeRomaneioItem; }
            set
            {
                if (this._QtdeRomaneioItem != value)
                {
                    this.ValidateProperty("QtdeRomaneioItem", value);
                    this.RaiseDataMemberChanging("QtdeRomaneioItem");
                    this._QtdeRomaneioItem = value;
                    this.RaiseDataMemberChanged("QtdeRomaneioItem");
                }
            }
        }

        /// <summary>
        /// Quantity already returned. It may be null, and OnSearchingReplacement counts a null as
        /// zero both when filtering and when computing the pending quantity.
        /// </summary>
        private System.Nullable<System.Decimal> _QtdeRomaneioItemRetornado;
        [DataMember(Name = "QtdeRomaneioItemRetornado", EmitDefaultValue = true)]
        [XmlElement()]
        [Editable(false)]
        [Display(Name = "Qtde Retornada", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[15:5];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM_RETORNADO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM_RETORNADO")]
        public System.Nullable<System.Decimal> QtdeRomaneioItemRetornado
        {
            get { return this._QtdeRomaneioItemRetornado; }
            set
            {
                if (this._QtdeRomaneioItemRetornado != value)
                {
                    this.ValidateProperty("QtdeRomaneioItemRetornado", value);
                    this.RaiseDataMemberChanging("QtdeRomaneioItemRetornado");
                    this._QtdeRomaneioItemRetornado = value;
                    this.RaiseDataMemberChanged("QtdeRomaneioItemRetornado");
                }
            }
        }

        /// <summary>
        /// Derived value: QtdeRomaneioItem minus the returned quantity, with null counted as 0. For
        /// example, 10 shipped and 4 returned gives 6, and 10 shipped with a null return gives 10.
        /// Rows from OnSearchingReplacement always hold a value above zero here, because the query
        /// drops every item whose difference is zero or less.
        /// </summary>
        private System.Decimal _QtdeRomaneioItemPendente;
        [DataMember(Name = "QtdeRomaneioItemPendente", IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(false)]
        [Display(Name = "Qtde Pendente", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[15:5];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM")]
        public System.Decimal QtdeRomaneioItemPendente
        {
            get { return this._QtdeRomaneioItemPendente; }
            set
            {
                if (this._QtdeRomaneioItemPendente != value)
                {
                    this.ValidateProperty("QtdeRomaneioItemPendente", value);
                    this.RaiseDataMemberChanging("QtdeRomaneioItemPendente");
                    this._QtdeRomaneioItemPendente = value;
                    this.RaiseDataMemberChanged("QtdeRomaneioItemPendente");
                }
            }
        }

        /// <summary>
        /// Not backed by any column: its EdmKey and FilterDataKey are the constant 0, and the query
        /// always projects 0. It holds the amount the user enters to return, and CreateMetaDataMaps
        /// gives it no column map.
        /// </summary>
        private System.Decimal _QtdeRomaneioItemRetornar;
        [DataMember(Name = "QtdeRomaneioItemRetornar", IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(false)]
        [Display(Name = "Qtde Romaneio Item", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[15:5];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public System.Decimal QtdeRomaneioItemRetornar
        {
            get { return this._QtdeRomaneioItemRetornar; }
            set
            {
                if (this._QtdeRomaneioItemRetornar != value)
                {
                    this.ValidateProperty("QtdeRomaneioItemRetornar", value);
                    this.RaiseDataMemberChanging("QtdeRomaneioItemRetornar");
                    this._QtdeRomaneioItemRetornar = value;
                    this.RaiseDataMemberChanged("QtdeRomaneioItemRetornar");
                }
            }
        }

        /// <summary>
        /// Total item value with two decimal places (precision 15:2); nullable, and passed through
        /// unchanged by the query.
        /// </summary>
        private System.Nullable<System.Decimal> _ValorRomaneioItem;
        [DataMember(Name = "ValorRomaneioItem", EmitDefaultValue = true)]
        [XmlElement()]
        [Editable(false)]
        [Display(Name = "Valor Romaneio Item", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM")]
        public System.Nullable<System.Decimal> ValorRomaneioItem
        {
            get { return this._ValorRomaneioItem; }
            set
            {
                if (this._ValorRomaneioItem != value)
                {
                    this.ValidateProperty("ValorRomaneioItem", value);
                    this.RaiseDataMemberChanging("ValorRomaneioItem");
                    this._ValorRomaneioItem = value;
                    this.RaiseDataMemberChanged("ValorRomaneioItem");
                }
            }
        }

        /// <summary>
        /// Per-unit price: (value - surcharge + discount) / quantity, with a null surcharge or
        /// discount counted as 0. If the value itself is null the price is 0, and a zero quantity
        /// divides by 1 instead. Example: value 110, surcharge 10, discount 5, quantity 4 gives
        /// (110 - 10 + 5) / 4 = 26.25. The EdmKey repeats the same expression in Entity SQL form,
        /// so both must change together.
        /// </summary>
        private System.Nullable<System.Decimal> _PrecoUnitario;
        [DataMember(Name = "PrecoUnitario", EmitDefaultValue = true)]
        [XmlElement()]
        [Editable(false)]
        [Display(Name = "PrecoUnitario", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[15:5];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[(STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM  is null ? 0 :((STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM - (STK_ROMANEIO_ITEM.VALOR_ACRESCIMO_ITEM  is null ? 0 : STK_ROMANEIO_ITEM.VALOR_ACRESCIMO_ITEM) + (STK_ROMANEIO_ITEM.VALOR_DESCONTO_ITEM  is null ? 0 : STK_ROMANEIO_ITEM.VALOR_DESCONTO_ITEM)) / (STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM = 0 ? 1 : STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM)))];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "(STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM  is null ? 0 :((STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM - (STK_ROMANEIO_ITEM.VALOR_ACRESCIMO_ITEM  is null ? 0 : STK_ROMANEIO_ITEM.VALOR_ACRESCIMO_ITEM) + (STK_ROMANEIO_ITEM.VALOR_DESCONTO_ITEM  is null ? 0 : STK_ROMANEIO_ITEM.VALOR_DESCONTO_ITEM)) / (STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM = 0 ? 1 : STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM)))")]
        public System.Nullable<System.Decimal> PrecoUnitario
        {
            get { return this._PrecoUnitario; }
            set
            {
                if (this._PrecoUnitario != value)
                {
                    this.ValidateProperty("PrecoUnitario", value);
                    this.RaiseDataMemberChanging("PrecoUnitario");
                    this._PrecoUnitario = value;
                    this.RaiseDataMemberChanged("PrecoUnitario");
                }
            }
        }
        #endregion Primitive Properties

        #region Constructor

        /// <summary>
        /// The parameterless constructor chains to the bool overload with true, so both paths build
        /// the object the same way.
        /// </summary>
        public LookupRomaneioItemPendenteRetorno() : this(true)
        {
        }

        public LookupRomaneioItemPendenteRetorno(bool setDefaults)
        {
        }

        #endregion

        #region Replacement Query

        /// <summary>
        /// Runs the full search with no client filter: the literal "true" is the marker the main
        /// overload treats as "no dynamic clause", and the two lists are empty.
        /// </summary>
        public static IQueryable<LookupRomaneioItemPendenteRetorno> OnSearchingReplacement(BeltaroOperacional context)
        {
            return OnSearchingReplacement(context, "true", new List<ObjectParameter>(), new List<EntitySearch>());
        }

        /// <summary>
        /// The STK_ROMANEIO_ITEM rows that match the Entity SQL clause built from the client's search (on the data keys)
        /// and still have a quantity to come back, projected onto the view. Quantity to return starts at 0 (the value the
        /// user types); the unit price is the item value without its surcharge and with its discount, per unit.
        /// </summary>
        public static IQueryable<LookupRomaneioItemPendenteRetorno> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // Starts from the whole STK_ROMANEIO_ITEM set. Being an IQueryable, each Where and the
            // final Select only compose the query; nothing reaches the database until the result
            // is enumerated.
            IQueryable<STK_ROMANEIO_ITEM> source = context.STK_ROMANEIO_ITEM;
            // The dynamic clause is applied only when it is non-empty and not "true". A null
            // parameter list is replaced with an empty one, so a clause with no placeholders still
            // works. The clause is written against STK_ROMANEIO_ITEM, matching the FilterDataKey
            // paths on the properties.
            if (!string.IsNullOrEmpty(dynQuery) && dynQuery != "true")
                source = source.Where(dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray());

            // Inferred from the view's name: an item whose whole quantity has come back is no longer pending.
            source = source.Where(e => e.QTDE_ROMANEIO_ITEM - (e.QTDE_ROMANEIO_ITEM_RETORNADO == null ? 0 : (decimal)e.QTDE_ROMANEIO_ITEM_RETORNADO) > 0);

            // Maps each remaining item to a view row. The navigation paths here must stay in step
            // with each property's EdmKey, since filters and publication go by those keys while
            // the values come from this projection.
            return source.Select(e => new LookupRomaneioItemPendenteRetorno
            {
                IdStkRomaneioItem = e.ID_STK_ROMANEIO_ITEM,
                IdSku = e.ID_SKU,
                IdOperacaoFinalidade = e.STK_ROMANEIO.ID_OPERACAO_FINALIDADE,
                CnpjCpfFilial = e.STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.CNPJ_CPF,
                CnpjCpfTerceiro = e.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.ID_PFJ != null ? e.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CNPJ_CPF : e.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.CNPJ_CPF,
                NfNumero = e.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_NUMERO,
                NfSerie = e.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_SERIE,
                NfDanfeChave = e.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_DANFE_CHAVE,
                DataStkMov = e.STK_ROMANEIO.DATA_STK_MOV,
                QtdeRomaneioItem = e.QTDE_ROMANEIO_ITEM,
                QtdeRomaneioItemRetornado = e.QTDE_ROMANEIO_ITEM_RETORNADO,
                QtdeRomaneioItemPendente = e.QTDE_ROMANEIO_ITEM - (e.QTDE_ROMANEIO_ITEM_RETORNADO == null ? 0 : (decimal)e.QTDE_ROMANEIO_ITEM_RETORNADO),
                QtdeRomaneioItemRetornar = 0,
                ValorRomaneioItem = e.VALOR_ROMANEIO_ITEM,
                PrecoUnitario = e.VALOR_ROMANEIO_ITEM == null ? 0 : ((decimal)e.VALOR_ROMANEIO_ITEM - (e.VALOR_ACRESCIMO_ITEM == null ? 0 : (decimal)e.VALOR_ACRESCIMO_ITEM) + (e.VALOR_DESCONTO_ITEM == null ? 0 : (decimal)e.VALOR_DESCONTO_ITEM)) / (e.QTDE_ROMANEIO_ITEM == 0 ? 1 : e.QTDE_ROMANEIO_ITEM)
            });
        }

        #endregion

        #region CreateMetaData

        /// <summary>
        /// Adds the column maps that tie the key, the returned quantity and the item value back to
        /// STK_ROMANEIO_ITEM, on top of whatever maps the base class produces.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var result = base.CreateMetaDataMaps();
            // Looks for an entry the base class may already have made for the item entity set. The
            // lookup is by qualified set name, so on a match the entry is reused and no second
            // entry is created.
            var itemMetaData = result.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_ROMANEIO_ITEM").FirstOrDefault();
            // When the base list has no such entry, a new one is built for the STK_ROMANEIO_ITEM
            // type with CheckExistence off and appended, so the property maps below always have a
            // target.
            if (itemMetaData == null)
            {
                itemMetaData = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.STK_ROMANEIO_ITEM), QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM" };
                result.Add(itemMetaData);
            }
            // The key map: the only one with IsKey true. It links the view's IdStkRomaneioItem to
            // ID_STK_ROMANEIO_ITEM, which identifies the table row that the other two maps refer
            // to.
            itemMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM", Source = "IdStkRomaneioItem", Target = "ID_STK_ROMANEIO_ITEM", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM", RelationPropertyName = "STK_ROMANEIO_ITEM" });
            // Maps the returned quantity onto its source column. It is one of only three
            // properties given a map; the other view columns have none.
            itemMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM_RETORNADO", Source = "QtdeRomaneioItemRetornado", Target = "QTDE_ROMANEIO_ITEM_RETORNADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM", RelationPropertyName = "STK_ROMANEIO_ITEM" });
            // Maps the item value onto VALOR_ROMANEIO_ITEM in the same entry. The unit price
            // derived from it has no map of its own.
            itemMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM", Source = "ValorRomaneioItem", Target = "VALOR_ROMANEIO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM", RelationPropertyName = "STK_ROMANEIO_ITEM" });
            // Returns the base list with the item entry either extended in place or newly
            // appended, so callers get every base map plus these three.
            return result;
        }

        #endregion
    }
}
