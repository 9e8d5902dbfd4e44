/*
 * Holds one row of the ST balance entry table together with the columns of the balance that the
 * row points to, as a view type whose only key is the entry id. NotaFiscalSaldoDomainService
 * builds these rows in its parent-composition query. It reads the first three ids from the entry
 * itself and follows the entry's relation to LNF_NOTA_FISCAL_ST_SALDO for every other column.
 * Every property setter runs the same sequence: equality check, validation, changing notification,
 * assignment, then changed notification. As a result, listeners hear only assignments that really
 * alter a value. GetFlatEntities and ResetDetails treat each row as a single entity with no
 * children.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalSaldo
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;

    /// <summary>
    /// The ST balance entry rows together with the columns of their balance (LNF_NOTA_FISCAL_ST_SALDO), so that searches
    /// written for LnfNotaFiscalStSaldo apply to them.
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LNF_NOTA_FISCAL_ST_SALDO_ENTRADA.ID_LNF_NOTA_FISCAL_ST_SALDO_ENTRADA", IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LnfNotaFiscalStSaldoEntradaParentComposition];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LNF_NOTA_FISCAL_ST_SALDO_ENTRADA];EntityRelations[];EdmParentEntityName[LNF_NOTA_FISCAL_ST_SALDO];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LnfNotaFiscalStSaldoEntradaParentComposition")]
    public class LnfNotaFiscalStSaldoEntradaParentComposition : global::Beltaro.Data.Entity
    {
        /// <summary>
        /// Backing state for the properties below; only their setters assign these fields inside
        /// this class, so every change to a row passes through validation and both change
        /// notifications.
        /// </summary>
        private int _IdLnfNotaFiscalStSaldoEntrada;
        private long _IdNotaFiscalItemEntrada;
        private int _IdNotaFiscalStSaldo;
        /// <summary>
        /// Filled from the balance's own COD_ITEM_FISCAL column, not from the product item
        /// relation.
        /// </summary>
        private string _CodItemFiscalMain;
        private int? _ExIdSku;
        private int? _IdFilialPfj;
        private int? _IdItemFiscal;
        /// <summary>
        /// A plain short, so the projection must always supply a value, while LxOrigemEntrada next
        /// to it may be null.
        /// </summary>
        private short _LxTipoMetodo;
        private short? _LxOrigemEntrada;
        private bool _IndicaEntradaManual;
        /// <summary>
        /// QtdeOriginal and QtdeSaldo are non-nullable decimals; the rate and unit value fields
        /// after them are nullable and take a null from the balance as it comes.
        /// </summary>
        private decimal _QtdeOriginal;
        private decimal _QtdeSaldo;
        private decimal? _AliquotaSt;
        private decimal? _AliquotaFcpSt;
        private decimal? _ValorBcUnitariaIcmsSt;
        private decimal? _ValorBcUnitariaFcpSt;
        private decimal? _ValorUnitarioIcmsSt;
        private decimal? _ValorUnitarioFcpSt;
        private decimal? _ValorUnIcmsSubstituto;

        /// <summary>
        /// Returns a new one-element list holding only this row, since the type has no child
        /// collections to flatten; each call builds a fresh list, so adding to it leaves the entity
        /// untouched.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            return new List<object>() { this };
        }

        /// <summary>
        /// There is nothing to reset, because the type holds only scalar columns and no detail
        /// collections.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// The only [Key] property, matching PrimaryKeys on the class; its FilterDataKey names the
        /// entry table itself, while from CodItemFiscalMain on the keys go through
        /// LNF_NOTA_FISCAL_ST_SALDO. Display Order values run 0 to 18 in declaration order, so
        /// moving a property here means renumbering them to keep the same display sequence.
        /// </summary>
        [DataMember(Name = "IdLnfNotaFiscalStSaldoEntrada", EmitDefaultValue = true)]
        [XmlAttribute]
        [Key]
        [Editable(true)]
        [Display(Name = "Id", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ST_SALDO_ENTRADA.ID_LNF_NOTA_FISCAL_ST_SALDO_ENTRADA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ST_SALDO_ENTRADA.ID_LNF_NOTA_FISCAL_ST_SALDO_ENTRADA")]
        public int IdLnfNotaFiscalStSaldoEntrada
        {
            get { return this._IdLnfNotaFiscalStSaldoEntrada; }
            set
            {
                // Object.Equals boxes both sides and compares by value, so reassigning the current
                // value returns with no validation or events; for nullable properties null over
                // null does the same.
                if (!Equals(this._IdLnfNotaFiscalStSaldoEntrada, value))
                {
                    // Validation sees the incoming value before either notification and before the
                    // field changes.
                    this.ValidateProperty("IdLnfNotaFiscalStSaldoEntrada", value);
                    // Raised while the field still holds the old value, so a handler that reads
                    // the property sees what is about to be replaced.
                    this.RaiseDataMemberChanging("IdLnfNotaFiscalStSaldoEntrada");
                    this._IdLnfNotaFiscalStSaldoEntrada = value;
                    // Raised only after the assignment, so handlers read the new value; each
                    // setter in the class keeps this same order.
                    this.RaiseDataMemberChanged("IdLnfNotaFiscalStSaldoEntrada");
                }
            }
        }

        /// <summary>
        /// Read from the entry table's own column, whereas the balance view fills its field of the
        /// same name from the balance's ID_NOTA_FISCAL_ITEM_ENTRADA; the FilterDataKey here reaches
        /// the column through LNF_NOTA_FISCAL_ITEM_ENTRADA.
        /// </summary>
        [DataMember(Name = "IdNotaFiscalItemEntrada", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Nota Fiscal Item Entrada", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ST_SALDO_ENTRADA.LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ST_SALDO_ENTRADA.LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA")]
        public long IdNotaFiscalItemEntrada
        {
            get { return this._IdNotaFiscalItemEntrada; }
            set
            {
                if (!Equals(this._IdNotaFiscalItemEntrada, value))
                {
                    this.ValidateProperty("IdNotaFiscalItemEntrada", value);
                    this.RaiseDataMemberChanging("IdNotaFiscalItemEntrada");
                    this._IdNotaFiscalItemEntrada = value;
                    this.RaiseDataMemberChanged("IdNotaFiscalItemEntrada");
                }
            }
        }

        /// <summary>
        /// The entry's reference to its balance, copied from the entry row, while its FilterDataKey
        /// names the balance's key through the relation.
        /// </summary>
        [DataMember(Name = "IdNotaFiscalStSaldo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Saldo", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ST_SALDO_ENTRADA.LNF_NOTA_FISCAL_ST_SALDO.ID_NOTA_FISCAL_ST_SALDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ST_SALDO_ENTRADA.LNF_NOTA_FISCAL_ST_SALDO.ID_NOTA_FISCAL_ST_SALDO")]
        public int IdNotaFiscalStSaldo
        {
            get { return this._IdNotaFiscalStSaldo; }
            set
            {
                if (!Equals(this._IdNotaFiscalStSaldo, value))
                {
                    this.ValidateProperty("IdNotaFiscalStSaldo", value);
                    this.RaiseDataMemberChanging("IdNotaFiscalStSaldo");
                    this._IdNotaFiscalStSaldo = value;
                    this.RaiseDataMemberChanged("IdNotaFiscalStSaldo");
                }
            }
        }

        /// <summary>
        /// Corresponds to the balance view's CodItemFiscalMain, not to its CodItemFiscal, which
        /// comes from PRD_ITEM_FISCAL; as a string, null and an empty string count as different
        /// values in the setter.
        /// </summary>
        [DataMember(Name = "CodItemFiscalMain", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Item Fiscal", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ST_SALDO_ENTRADA.LNF_NOTA_FISCAL_ST_SALDO.COD_ITEM_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ST_SALDO_ENTRADA.LNF_NOTA_FISCAL_ST_SALDO.COD_ITEM_FISCAL")]
        public string CodItemFiscalMain
        {
            get { return this._CodItemFiscalMain; }
            set
            {
                if (!Equals(this._CodItemFiscalMain, value))
                {
                    this.ValidateProperty("CodItemFiscalMain", value);
                    this.RaiseDataMemberChanging("CodItemFiscalMain");
                    this._CodItemFiscalMain = value;
                    this.RaiseDataMemberChanged("CodItemFiscalMain");
                }
            }
        }

        /// <summary>
        /// Nullable: an entry whose balance has no EX_ID_SKU gets null, and a search on this field
        /// is written against the balance column.
        /// </summary>
        [DataMember(Name = "ExIdSku", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Sku", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ST_SALDO_ENTRADA.LNF_NOTA_FISCAL_ST_SALDO.EX_ID_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ST_SALDO_ENTRADA.LNF_NOTA_FISCAL_ST_SALDO.EX_ID_SKU")]
        public int? ExIdSku
        {
            get { return this._ExIdSku; }
            set
            {
                if (!Equals(this._ExIdSku, value))
                {
                    this.ValidateProperty("ExIdSku", value);
                    this.RaiseDataMemberChanging("ExIdSku");
                    this._ExIdSku = value;
                    this.RaiseDataMemberChanged("ExIdSku");
                }
            }
        }

        /// <summary>
        /// The value comes from the balance's ID_FILIAL_PFJ, but the FilterDataKey reaches
        /// ID_FILIAL_PFJ on TBC_FILIAL through the balance, so a search on this field goes through
        /// that branch relation.
        /// </summary>
        [DataMember(Name = "IdFilialPfj", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Filial", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ST_SALDO_ENTRADA.LNF_NOTA_FISCAL_ST_SALDO.TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ST_SALDO_ENTRADA.LNF_NOTA_FISCAL_ST_SALDO.TBC_FILIAL.ID_FILIAL_PFJ")]
        public int? IdFilialPfj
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

        /// <summary>
        /// Same arrangement as IdFilialPfj, with PRD_ITEM_FISCAL in the FilterDataKey path in place
        /// of TBC_FILIAL.
        /// </summary>
        [DataMember(Name = "IdItemFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Item Fiscal", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ST_SALDO_ENTRADA.LNF_NOTA_FISCAL_ST_SALDO.PRD_ITEM_FISCAL.ID_ITEM_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ST_SALDO_ENTRADA.LNF_NOTA_FISCAL_ST_SALDO.PRD_ITEM_FISCAL.ID_ITEM_FISCAL")]
        public int? IdItemFiscal
        {
            get { return this._IdItemFiscal; }
            set
            {
                if (!Equals(this._IdItemFiscal, value))
                {
                    this.ValidateProperty("IdItemFiscal", value);
                    this.RaiseDataMemberChanging("IdItemFiscal");
                    this._IdItemFiscal = value;
                    this.RaiseDataMemberChanged("IdItemFiscal");
                }
            }
        }

        /// <summary>
        /// Copied from the balance's LX_TIPO_METODO; entries of the same balance all carry the same
        /// value.
        /// </summary>
        [DataMember(Name = "LxTipoMetodo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Tipo Método", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ST_SALDO_ENTRADA.LNF_NOTA_FISCAL_ST_SALDO.LX_TIPO_METODO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ST_SALDO_ENTRADA.LNF_NOTA_FISCAL_ST_SALDO.LX_TIPO_METODO")]
        public short LxTipoMetodo
        {
            get { return this._LxTipoMetodo; }
            set
            {
                if (!Equals(this._LxTipoMetodo, value))
                {
                    this.ValidateProperty("LxTipoMetodo", value);
                    this.RaiseDataMemberChanging("LxTipoMetodo");
                    this._LxTipoMetodo = value;
                    this.RaiseDataMemberChanged("LxTipoMetodo");
                }
            }
        }

        /// <summary>
        /// Nullable short; going from 0 to null counts as a change, because a boxed 0 is not equal
        /// to null, and raises both events.
        /// </summary>
        [DataMember(Name = "LxOrigemEntrada", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Origem Entrada", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ST_SALDO_ENTRADA.LNF_NOTA_FISCAL_ST_SALDO.LX_ORIGEM_ENTRADA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ST_SALDO_ENTRADA.LNF_NOTA_FISCAL_ST_SALDO.LX_ORIGEM_ENTRADA")]
        public short? LxOrigemEntrada
        {
            get { return this._LxOrigemEntrada; }
            set
            {
                if (!Equals(this._LxOrigemEntrada, value))
                {
                    this.ValidateProperty("LxOrigemEntrada", value);
                    this.RaiseDataMemberChanging("LxOrigemEntrada");
                    this._LxOrigemEntrada = value;
                    this.RaiseDataMemberChanged("LxOrigemEntrada");
                }
            }
        }

        /// <summary>
        /// The projection copies the balance's INDICA_ENTRADA_MANUAL straight into this bool, so
        /// every row carries true or false.
        /// </summary>
        [DataMember(Name = "IndicaEntradaManual", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Entrada Manual", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ST_SALDO_ENTRADA.LNF_NOTA_FISCAL_ST_SALDO.INDICA_ENTRADA_MANUAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ST_SALDO_ENTRADA.LNF_NOTA_FISCAL_ST_SALDO.INDICA_ENTRADA_MANUAL")]
        public bool IndicaEntradaManual
        {
            get { return this._IndicaEntradaManual; }
            set
            {
                if (!Equals(this._IndicaEntradaManual, value))
                {
                    this.ValidateProperty("IndicaEntradaManual", value);
                    this.RaiseDataMemberChanging("IndicaEntradaManual");
                    this._IndicaEntradaManual = value;
                    this.RaiseDataMemberChanged("IndicaEntradaManual");
                }
            }
        }

        /// <summary>
        /// The original quantity of the balance, not of the entry, so every entry of one balance
        /// shows the same QtdeOriginal.
        /// </summary>
        [DataMember(Name = "QtdeOriginal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Qtde Original", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ST_SALDO_ENTRADA.LNF_NOTA_FISCAL_ST_SALDO.QTDE_ORIGINAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ST_SALDO_ENTRADA.LNF_NOTA_FISCAL_ST_SALDO.QTDE_ORIGINAL")]
        public decimal QtdeOriginal
        {
            get { return this._QtdeOriginal; }
            set
            {
                if (!Equals(this._QtdeOriginal, value))
                {
                    this.ValidateProperty("QtdeOriginal", value);
                    this.RaiseDataMemberChanging("QtdeOriginal");
                    this._QtdeOriginal = value;
                    this.RaiseDataMemberChanged("QtdeOriginal");
                }
            }
        }

        /// <summary>
        /// Likewise the balance's QTDE_SALDO repeated on each of its entries. Decimal equality
        /// ignores scale, so assigning 10.00m over a stored 10.0m returns early and the stored
        /// value keeps its scale of 10.0.
        /// </summary>
        [DataMember(Name = "QtdeSaldo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Qtde Saldo", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ST_SALDO_ENTRADA.LNF_NOTA_FISCAL_ST_SALDO.QTDE_SALDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ST_SALDO_ENTRADA.LNF_NOTA_FISCAL_ST_SALDO.QTDE_SALDO")]
        public decimal QtdeSaldo
        {
            get { return this._QtdeSaldo; }
            set
            {
                if (!Equals(this._QtdeSaldo, value))
                {
                    this.ValidateProperty("QtdeSaldo", value);
                    this.RaiseDataMemberChanging("QtdeSaldo");
                    this._QtdeSaldo = value;
                    this.RaiseDataMemberChanged("QtdeSaldo");
                }
            }
        }

        /// <summary>
        /// Nullable rate; 0 and null are distinct for the setter and for the data contract, where
        /// EmitDefaultValue = true writes both.
        /// </summary>
        [DataMember(Name = "AliquotaSt", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Alíquota ST", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ST_SALDO_ENTRADA.LNF_NOTA_FISCAL_ST_SALDO.ALIQUOTA_ST];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ST_SALDO_ENTRADA.LNF_NOTA_FISCAL_ST_SALDO.ALIQUOTA_ST")]
        public decimal? AliquotaSt
        {
            get { return this._AliquotaSt; }
            set
            {
                if (!Equals(this._AliquotaSt, value))
                {
                    this.ValidateProperty("AliquotaSt", value);
                    this.RaiseDataMemberChanging("AliquotaSt");
                    this._AliquotaSt = value;
                    this.RaiseDataMemberChanged("AliquotaSt");
                }
            }
        }

        /// <summary>
        /// Same handling as AliquotaSt, for the balance's ALIQUOTA_FCP_ST column.
        /// </summary>
        [DataMember(Name = "AliquotaFcpSt", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Alíquota FCP ST", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ST_SALDO_ENTRADA.LNF_NOTA_FISCAL_ST_SALDO.ALIQUOTA_FCP_ST];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ST_SALDO_ENTRADA.LNF_NOTA_FISCAL_ST_SALDO.ALIQUOTA_FCP_ST")]
        public decimal? AliquotaFcpSt
        {
            get { return this._AliquotaFcpSt; }
            set
            {
                if (!Equals(this._AliquotaFcpSt, value))
                {
                    this.ValidateProperty("AliquotaFcpSt", value);
                    this.RaiseDataMemberChanging("AliquotaFcpSt");
                    this._AliquotaFcpSt = value;
                    this.RaiseDataMemberChanged("AliquotaFcpSt");
                }
            }
        }

        /// <summary>
        /// Per-unit base amount taken as stored on the balance; this type derives no totals from it
        /// and the quantities.
        /// </summary>
        [DataMember(Name = "ValorBcUnitariaIcmsSt", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Base Unitária ICMS ST", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ST_SALDO_ENTRADA.LNF_NOTA_FISCAL_ST_SALDO.VALOR_BC_UNITARIA_ICMS_ST];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ST_SALDO_ENTRADA.LNF_NOTA_FISCAL_ST_SALDO.VALOR_BC_UNITARIA_ICMS_ST")]
        public decimal? ValorBcUnitariaIcmsSt
        {
            get { return this._ValorBcUnitariaIcmsSt; }
            set
            {
                if (!Equals(this._ValorBcUnitariaIcmsSt, value))
                {
                    this.ValidateProperty("ValorBcUnitariaIcmsSt", value);
                    this.RaiseDataMemberChanging("ValorBcUnitariaIcmsSt");
                    this._ValorBcUnitariaIcmsSt = value;
                    this.RaiseDataMemberChanged("ValorBcUnitariaIcmsSt");
                }
            }
        }

        /// <summary>
        /// The FCP ST counterpart of the base above, nullable in the same way.
        /// </summary>
        [DataMember(Name = "ValorBcUnitariaFcpSt", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Base Unitária FCP ST", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ST_SALDO_ENTRADA.LNF_NOTA_FISCAL_ST_SALDO.VALOR_BC_UNITARIA_FCP_ST];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ST_SALDO_ENTRADA.LNF_NOTA_FISCAL_ST_SALDO.VALOR_BC_UNITARIA_FCP_ST")]
        public decimal? ValorBcUnitariaFcpSt
        {
            get { return this._ValorBcUnitariaFcpSt; }
            set
            {
                if (!Equals(this._ValorBcUnitariaFcpSt, value))
                {
                    this.ValidateProperty("ValorBcUnitariaFcpSt", value);
                    this.RaiseDataMemberChanging("ValorBcUnitariaFcpSt");
                    this._ValorBcUnitariaFcpSt = value;
                    this.RaiseDataMemberChanged("ValorBcUnitariaFcpSt");
                }
            }
        }

        /// <summary>
        /// The balance's unit ICMS ST value, passed through unchanged from VALOR_UNITARIO_ICMS_ST.
        /// </summary>
        [DataMember(Name = "ValorUnitarioIcmsSt", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor Unitário ICMS ST", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ST_SALDO_ENTRADA.LNF_NOTA_FISCAL_ST_SALDO.VALOR_UNITARIO_ICMS_ST];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ST_SALDO_ENTRADA.LNF_NOTA_FISCAL_ST_SALDO.VALOR_UNITARIO_ICMS_ST")]
        public decimal? ValorUnitarioIcmsSt
        {
            get { return this._ValorUnitarioIcmsSt; }
            set
            {
                if (!Equals(this._ValorUnitarioIcmsSt, value))
                {
                    this.ValidateProperty("ValorUnitarioIcmsSt", value);
                    this.RaiseDataMemberChanging("ValorUnitarioIcmsSt");
                    this._ValorUnitarioIcmsSt = value;
                    this.RaiseDataMemberChanged("ValorUnitarioIcmsSt");
                }
            }
        }

        /// <summary>
        /// Unit FCP ST value, nullable like its base and rate fields above.
        /// </summary>
        [DataMember(Name = "ValorUnitarioFcpSt", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor Unitário FCP ST", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ST_SALDO_ENTRADA.LNF_NOTA_FISCAL_ST_SALDO.VALOR_UNITARIO_FCP_ST];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ST_SALDO_ENTRADA.LNF_NOTA_FISCAL_ST_SALDO.VALOR_UNITARIO_FCP_ST")]
        public decimal? ValorUnitarioFcpSt
        {
            get { return this._ValorUnitarioFcpSt; }
            set
            {
                if (!Equals(this._ValorUnitarioFcpSt, value))
                {
                    this.ValidateProperty("ValorUnitarioFcpSt", value);
                    this.RaiseDataMemberChanging("ValorUnitarioFcpSt");
                    this._ValorUnitarioFcpSt = value;
                    this.RaiseDataMemberChanged("ValorUnitarioFcpSt");
                }
            }
        }

        /// <summary>
        /// Last display field (Order 18); its FilterDataKey ends in the same balance column,
        /// VALOR_UN_ICMS_SUBSTITUTO, that the projection reads.
        /// </summary>
        [DataMember(Name = "ValorUnIcmsSubstituto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor Unitário ICMS Substituto", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ST_SALDO_ENTRADA.LNF_NOTA_FISCAL_ST_SALDO.VALOR_UN_ICMS_SUBSTITUTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ST_SALDO_ENTRADA.LNF_NOTA_FISCAL_ST_SALDO.VALOR_UN_ICMS_SUBSTITUTO")]
        public decimal? ValorUnIcmsSubstituto
        {
            get { return this._ValorUnIcmsSubstituto; }
            set
            {
                if (!Equals(this._ValorUnIcmsSubstituto, value))
                {
                    this.ValidateProperty("ValorUnIcmsSubstituto", value);
                    this.RaiseDataMemberChanging("ValorUnIcmsSubstituto");
                    this._ValorUnIcmsSubstituto = value;
                    this.RaiseDataMemberChanged("ValorUnIcmsSubstituto");
                }
            }
        }
    }
}
