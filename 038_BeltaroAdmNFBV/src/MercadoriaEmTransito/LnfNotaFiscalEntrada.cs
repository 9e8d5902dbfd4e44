/*
 * Holds one row of the goods-in-transit grid as a read-only, serializable view entity derived from
 * Beltaro.Data.Entity. The row is keyed by IdNotaFiscalEntrada and mapped through its attributes
 * to paths under LNF_NOTA_FISCAL_ENTRADA, its TBC_FILIAL and EMISSOR relations, and
 * LNF_NOTA_FISCAL_ITEM_ENTRADA. Every public property uses one setter sequence: return when the
 * value is equal, otherwise validate, raise the changing notification, store, and raise the
 * changed notification. ValorItem is filled differently: two internal write-only properties store
 * a read value and quantity, and each one recomputes ValorItem through DividirValorLido. Three
 * properties carry an empty EdmKey and so have no column path of their own.
 */
namespace Beltaro.Adm.NF.BV.MercadoriaEmTransito
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// One item of an inbound invoice (LNF_NOTA_FISCAL_ITEM_ENTRADA with its invoice) or of goods in transit to a branch
    /// (LNF_NOTA_FISCAL_TRANSITO_ITEM whose invoice has not arrived yet), as the goods-in-transit screen lists them. Read only.
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA", IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Mercadoria em Trânsito];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LnfNotaFiscalEntrada];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[true];Entities[];SubQueryInfo[];EdmEntityName[LNF_NOTA_FISCAL_ENTRADA];EntityRelations[TBC_FILIAL(TBC_FILIAL)#EMISSOR(TBC_PFJ)];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LnfNotaFiscalEntrada")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Adm.NF.BV.MercadoriaEmTransito.LnfNotaFiscalEntrada")]
    public class LnfNotaFiscalEntrada : Beltaro.Data.Entity
    {
        /// <summary>
        /// Returns a new one-element list holding this instance, so the row flattens to itself.
        /// Each call builds a fresh list, so a caller may add to or clear it without affecting the
        /// entity.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            return new List<object>() { this };
        }

        /// <summary>
        /// Does nothing because the class keeps only scalar fields and no detail collections. Being
        /// virtual, it lets a derived type supply its own reset.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// Backing field of the only property marked Key; it reads 0 until something assigns it.
        /// </summary>
        private long _IdNotaFiscalEntrada;

        [DataMember(Name = "IdNotaFiscalEntrada", EmitDefaultValue = true)]
        [XmlAttribute]
        [Key]
        [Editable(true)]
        [Display(Name = "Id Nota Fiscal Entrada", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA")]
        public long IdNotaFiscalEntrada
        {
            get { return this._IdNotaFiscalEntrada; }
            set
            {
                // Equals(object, object) boxes both longs and compares their values. Assigning the
                // value already held therefore returns at once, with no validation and no
                // notifications.
                if (!Equals(this._IdNotaFiscalEntrada, value))
                {
                    // Validation comes before any state changes, so if it throws, the field keeps
                    // its old value and no notification has gone out.
                    this.ValidateProperty("IdNotaFiscalEntrada", value);
                    // Changing is raised while the field still holds the old value and Changed
                    // after the store, so handlers see the before and after states in that order.
                    // Every other setter in the class keeps this same sequence.
                    this.RaiseDataMemberChanging("IdNotaFiscalEntrada");
                    this._IdNotaFiscalEntrada = value;
                    this.RaiseDataMemberChanged("IdNotaFiscalEntrada");
                }
            }
        }

        /// <summary>
        /// Branch id read through the TBC_FILIAL relation declared on the class. Being an int, it
        /// is 0 when unset rather than null.
        /// </summary>
        private int _IdFilialPfj;

        [DataMember(Name = "IdFilialPfj", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Filial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.ID_FILIAL_PFJ")]
        public int IdFilialPfj
        {
            get { return this._IdFilialPfj; }
            set
            {
                if (!Equals(this._IdFilialPfj, value))
                {
                    this.ValidateProperty("IdFilialPfj", value);
                    this.RaiseDataMemberChanging("IdFilialPfj");
                    this._IdFilialPfj = value;
                    this.RaiseDataMemberChanged("IdFilialPfj");
                }
            }
        }

        private string _CodigoFilial;

        [DataMember(Name = "CodigoFilial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código da Filial", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.CODIGO_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.CODIGO_FILIAL")]
        public string CodigoFilial
        {
            get { return this._CodigoFilial; }
            set
            {
                // Strings compare by value, and null differs from the empty string. Changing null
                // to "" therefore still validates and raises both notifications.
                if (!Equals(this._CodigoFilial, value))
                {
                    this.ValidateProperty("CodigoFilial", value);
                    this.RaiseDataMemberChanging("CodigoFilial");
                    this._CodigoFilial = value;
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }

        private string _NomeFilial;

        [DataMember(Name = "NomeFilial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Filial", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.NOME_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.NOME_FILIAL")]
        public string NomeFilial
        {
            get { return this._NomeFilial; }
            set
            {
                if (!Equals(this._NomeFilial, value))
                {
                    this.ValidateProperty("NomeFilial", value);
                    this.RaiseDataMemberChanging("NomeFilial");
                    this._NomeFilial = value;
                    this.RaiseDataMemberChanged("NomeFilial");
                }
            }
        }

        /// <summary>
        /// Issuer code read through the EMISSOR relation, which the class attribute lists as
        /// pointing at TBC_PFJ.
        /// </summary>
        private string _CodigoPfj;

        [DataMember(Name = "CodigoPfj", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código do Emissor", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.EMISSOR.CODIGO_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.EMISSOR.CODIGO_PFJ")]
        public string CodigoPfj
        {
            get { return this._CodigoPfj; }
            set
            {
                if (!Equals(this._CodigoPfj, value))
                {
                    this.ValidateProperty("CodigoPfj", value);
                    this.RaiseDataMemberChanging("CodigoPfj");
                    this._CodigoPfj = value;
                    this.RaiseDataMemberChanged("CodigoPfj");
                }
            }
        }

        /// <summary>
        /// Issuer's full name from the same EMISSOR relation; it can be null, as its
        /// FunctionalPoint text says IsNull[true].
        /// </summary>
        private string _RazaoSocialNomeCompleto;

        [DataMember(Name = "RazaoSocialNomeCompleto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Emissor", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.EMISSOR.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.EMISSOR.RAZAO_SOCIAL_NOME_COMPLETO")]
        public string RazaoSocialNomeCompleto
        {
            get { return this._RazaoSocialNomeCompleto; }
            set
            {
                if (!Equals(this._RazaoSocialNomeCompleto, value))
                {
                    this.ValidateProperty("RazaoSocialNomeCompleto", value);
                    this.RaiseDataMemberChanging("RazaoSocialNomeCompleto");
                    this._RazaoSocialNomeCompleto = value;
                    this.RaiseDataMemberChanged("RazaoSocialNomeCompleto");
                }
            }
        }

        /// <summary>
        /// A non-nullable DateTime, so an issue date that was never set reads DateTime.MinValue,
        /// not null.
        /// </summary>
        private DateTime _DataEmissao;

        [DataMember(Name = "DataEmissao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data de Emissão", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.DATA_EMISSAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.DATA_EMISSAO")]
        public DateTime DataEmissao
        {
            get { return this._DataEmissao; }
            set
            {
                // DateTime equality compares ticks only. A value with the same ticks but a
                // different Kind counts as equal, so it is neither stored nor announced.
                if (!Equals(this._DataEmissao, value))
                {
                    this.ValidateProperty("DataEmissao", value);
                    this.RaiseDataMemberChanging("DataEmissao");
                    this._DataEmissao = value;
                    this.RaiseDataMemberChanged("DataEmissao");
                }
            }
        }

        /// <summary>
        /// The invoice number is held as a long, so leading zeros a printed number may carry are
        /// not kept.
        /// </summary>
        private long _NfNumero;

        [DataMember(Name = "NfNumero", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Número da Nota", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.NF_NUMERO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.NF_NUMERO")]
        public long NfNumero
        {
            get { return this._NfNumero; }
            set
            {
                if (!Equals(this._NfNumero, value))
                {
                    this.ValidateProperty("NfNumero", value);
                    this.RaiseDataMemberChanging("NfNumero");
                    this._NfNumero = value;
                    this.RaiseDataMemberChanged("NfNumero");
                }
            }
        }

        private string _NfSerie;

        [DataMember(Name = "NfSerie", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Série", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.NF_SERIE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.NF_SERIE")]
        public string NfSerie
        {
            get { return this._NfSerie; }
            set
            {
                if (!Equals(this._NfSerie, value))
                {
                    this.ValidateProperty("NfSerie", value);
                    this.RaiseDataMemberChanging("NfSerie");
                    this._NfSerie = value;
                    this.RaiseDataMemberChanged("NfSerie");
                }
            }
        }

        /// <summary>
        /// Kept as a string, unlike NfNumero, so the column's text is stored as is, leading zeros
        /// included.
        /// </summary>
        private string _NfDanfeChave;

        [DataMember(Name = "NfDanfeChave", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Chave da Danfe", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.NF_DANFE_CHAVE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.NF_DANFE_CHAVE")]
        public string NfDanfeChave
        {
            get { return this._NfDanfeChave; }
            set
            {
                if (!Equals(this._NfDanfeChave, value))
                {
                    this.ValidateProperty("NfDanfeChave", value);
                    this.RaiseDataMemberChanging("NfDanfeChave");
                    this._NfDanfeChave = value;
                    this.RaiseDataMemberChanged("NfDanfeChave");
                }
            }
        }

        /// <summary>
        /// Receipt status as a byte code in the range 0 to 255. Its display text is a separate
        /// property, and setting one never updates the other.
        /// </summary>
        private byte _LxStatusRecebimento;

        [DataMember(Name = "LxStatusRecebimento", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Status do Recebimento", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.LX_STATUS_RECEBIMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.LX_STATUS_RECEBIMENTO")]
        public byte LxStatusRecebimento
        {
            get { return this._LxStatusRecebimento; }
            set
            {
                if (!Equals(this._LxStatusRecebimento, value))
                {
                    this.ValidateProperty("LxStatusRecebimento", value);
                    this.RaiseDataMemberChanging("LxStatusRecebimento");
                    this._LxStatusRecebimento = value;
                    this.RaiseDataMemberChanged("LxStatusRecebimento");
                }
            }
        }

        /// <summary>
        /// Display text of the status. Its EdmKey and FilterDataKey are empty, so it has no column
        /// path of its own and is filled apart from the mapped columns.
        /// </summary>
        private string _LxStatusRecebimentoName;

        [DataMember(Name = "LxStatusRecebimentoName", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Status do Recebimento", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxStatusRecebimentoName
        {
            get { return this._LxStatusRecebimentoName; }
            set
            {
                if (!Equals(this._LxStatusRecebimentoName, value))
                {
                    this.ValidateProperty("LxStatusRecebimentoName", value);
                    this.RaiseDataMemberChanging("LxStatusRecebimentoName");
                    this._LxStatusRecebimentoName = value;
                    this.RaiseDataMemberChanged("LxStatusRecebimentoName");
                }
            }
        }

        /// <summary>
        /// Also has no column path. As a bool, it reads false when nothing sets it.
        /// </summary>
        private bool _ExibirNfPendentes;

        [DataMember(Name = "ExibirNfPendentes", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Pendente", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public bool ExibirNfPendentes
        {
            get { return this._ExibirNfPendentes; }
            set
            {
                if (!Equals(this._ExibirNfPendentes, value))
                {
                    this.ValidateProperty("ExibirNfPendentes", value);
                    this.RaiseDataMemberChanging("ExibirNfPendentes");
                    this._ExibirNfPendentes = value;
                    this.RaiseDataMemberChanged("ExibirNfPendentes");
                }
            }
        }

        /// <summary>
        /// Item code and description come from the item path LNF_NOTA_FISCAL_ITEM_ENTRADA, so they
        /// vary per row. Header fields such as the branch, issuer and number repeat for the items
        /// of one invoice.
        /// </summary>
        private string _CodSku;

        [DataMember(Name = "CodSku", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código do Item", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.COD_ITEM_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.COD_ITEM_FISCAL")]
        public string CodSku
        {
            get { return this._CodSku; }
            set
            {
                if (!Equals(this._CodSku, value))
                {
                    this.ValidateProperty("CodSku", value);
                    this.RaiseDataMemberChanging("CodSku");
                    this._CodSku = value;
                    this.RaiseDataMemberChanged("CodSku");
                }
            }
        }

        private string _DescSku;

        [DataMember(Name = "DescSku", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Item", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.DESC_ITEM_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.DESC_ITEM_FISCAL")]
        public string DescSku
        {
            get { return this._DescSku; }
            set
            {
                if (!Equals(this._DescSku, value))
                {
                    this.ValidateProperty("DescSku", value);
                    this.RaiseDataMemberChanging("DescSku");
                    this._DescSku = value;
                    this.RaiseDataMemberChanged("DescSku");
                }
            }
        }

        /// <summary>
        /// Item quantity mapped to QTDE_ITEM. It is independent of QuantidadeLida, which only feeds
        /// the ValorItem division.
        /// </summary>
        private decimal _QtdeItem;

        [DataMember(Name = "QtdeItem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Quantidade", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.QTDE_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.QTDE_ITEM")]
        public decimal QtdeItem
        {
            get { return this._QtdeItem; }
            set
            {
                // Decimal equality ignores scale: 5.0 equals 5.00. Assigning 5.00 over 5.0 keeps
                // the stored 5.0 and raises nothing.
                if (!Equals(this._QtdeItem, value))
                {
                    this.ValidateProperty("QtdeItem", value);
                    this.RaiseDataMemberChanging("QtdeItem");
                    this._QtdeItem = value;
                    this.RaiseDataMemberChanged("QtdeItem");
                }
            }
        }

        /// <summary>
        /// Unit value with an empty EdmKey: it is not read from a column but computed by
        /// DividirValorLido, which assigns it through this setter.
        /// </summary>
        private decimal _ValorItem;

        [DataMember(Name = "ValorItem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor Unitário", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal ValorItem
        {
            get { return this._ValorItem; }
            set
            {
                // A recomputed quotient equal to the stored one is ignored. For example, a value
                // of 0 read first and any quantity read after both give 0, so no validation or
                // notification follows.
                if (!Equals(this._ValorItem, value))
                {
                    this.ValidateProperty("ValorItem", value);
                    this.RaiseDataMemberChanging("ValorItem");
                    this._ValorItem = value;
                    this.RaiseDataMemberChanged("ValorItem");
                }
            }
        }

        /// <summary>
        /// Item value read from VALOR_ITEM_ORIGINAL. The division behind ValorItem never touches
        /// it, so the two values are independent on the row.
        /// </summary>
        private decimal _ValorItemOriginal;

        [DataMember(Name = "ValorItemOriginal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor do Item", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ITEM_ORIGINAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ITEM_ORIGINAL")]
        public decimal ValorItemOriginal
        {
            get { return this._ValorItemOriginal; }
            set
            {
                if (!Equals(this._ValorItemOriginal, value))
                {
                    this.ValidateProperty("ValorItemOriginal", value);
                    this.RaiseDataMemberChanging("ValorItemOriginal");
                    this._ValorItemOriginal = value;
                    this.RaiseDataMemberChanged("ValorItemOriginal");
                }
            }
        }

        /// <summary>
        /// Read from the invoice header path, not the item path, so each item row of one invoice
        /// carries the whole invoice's total.
        /// </summary>
        private decimal _ValorTotalNf;

        [DataMember(Name = "ValorTotalNf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor Total da Nota", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.VALOR_TOTAL_NF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.VALOR_TOTAL_NF")]
        public decimal ValorTotalNf
        {
            get { return this._ValorTotalNf; }
            set
            {
                if (!Equals(this._ValorTotalNf, value))
                {
                    this.ValidateProperty("ValorTotalNf", value);
                    this.RaiseDataMemberChanging("ValorTotalNf");
                    this._ValorTotalNf = value;
                    this.RaiseDataMemberChanged("ValorTotalNf");
                }
            }
        }

        /// <summary>
        /// Both start at 0, so until both are set ValorItem stays 0. With no quantity the zero test
        /// gives 0, and a zero value divided by any quantity is also 0.
        /// </summary>
        private decimal _ValorLido;
        private decimal _QuantidadeLida;

        /// <summary>
        /// Set by the service's query after ValorItem: the item's value and quantity as read, whose quotient is the unit value
        /// divided once the row is read (SQLite keeps a whole-number decimal as an integer and divides two of them as integers:
        /// 100 over 3 units would read 33). Either may come first; a zero quantity gives 0.
        /// </summary>
        internal decimal ValorLido { set { _ValorLido = value; DividirValorLido(); } }
        /// <summary>
        /// Write-only like ValorLido. Assigning the quantity reruns the division with whatever
        /// value is already stored.
        /// </summary>
        internal decimal QuantidadeLida { set { _QuantidadeLida = value; DividirValorLido(); } }

        /// <summary>
        /// Recomputes ValorItem from the two stored halves. Trace: ValorLido = 100 while the
        /// quantity is still 0 gives 0. QuantidadeLida = 4 then gives 100 / 4 = 25. With 3 units it
        /// gives 33.333… in decimal arithmetic rather than 33.
        /// </summary>
        private void DividirValorLido()
        {
            // The zero test avoids a DivideByZeroException when the quantity is missing. A
            // negative quantity is divided normally. A quotient beyond the decimal range throws
            // OverflowException out of whichever setter triggered the division.
            ValorItem = _QuantidadeLida == 0 ? 0 : _ValorLido / _QuantidadeLida;
        }
    }
}
