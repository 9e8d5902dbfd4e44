// The payment changes with the columns of their payment's store and attendance (LjvAtendimentoPgtoLojaAlteracaoParentComposition),
// which the screen's controller and feed list and export: missing from the first commit, written like the module's other
// ParentComposition views (a flat query view of the child rows, so that searches written for the parent apply to them).
namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// A change of a store payment (LJV_ATENDIMENTO_PGTO_ALTERACAO) with its payment's store, day and attendance.
    /// </summary>
    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys = "LJV_ATENDIMENTO_PGTO_ALTERACAO.ID_ATENDIMENTO_PGTO_ALTERACAO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvAtendimentoPgtoLojaAlteracaoParentComposition];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdAtendimentoPgtoAlteracao];ReadOnly[false];Entities[LJV_ATENDIMENTO_PGTO_ALTERACAO:IdAtendimentoPgtoAlteracao];SubQueryInfo[];EdmEntityName[LJV_ATENDIMENTO_PGTO_ALTERACAO];EntityRelations[];EdmParentEntityName[LJV_ATENDIMENTO_PGTO];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LjvAtendimentoPgtoLojaAlteracaoParentComposition")]
    public class LjvAtendimentoPgtoLojaAlteracaoParentComposition : Entity
    {
        /// <summary>
        /// Holds one row of LJV_ATENDIMENTO_PGTO_ALTERACAO as a published view keyed by
        /// IdAtendimentoPgtoAlteracao, with IsUpdatable set to false and EdmParentEntityName
        /// pointing at LJV_ATENDIMENTO_PGTO. Eight properties map to that entity through EdmKey and
        /// FilterDataKey. The other six (the two payment-type descriptions, store id and code, the
        /// day and the attendance number) carry no EdmKey and are marked ExcludedAsFilter. Each
        /// property keeps its value in the field declared here and uses the same setter sequence:
        /// compare, validate, announce the change, store, announce it done. GetFlatEntities hands
        /// back the row itself, and ResetDetails has nothing to reset.
        /// </summary>
        private int _IdAtendimentoPgtoAlteracao;
        private long? _IdAtendimentoPgto;
        private byte _LxIdTipoPgto;
        private string _DescTipoPgto;
        private byte? _LxIdTipoPgtoNovo;
        private string _DescTipoPgtoNovo;
        private decimal? _Valor;
        private DateTime? _Vencimento;
        private string _MotivoAlteracao;
        private string _UsuarioAlteracao;
        private int? _IdLoja;
        private string _CodLoja;
        private DateTime? _DataCtrl;
        private string _NumeroAtendimento;

        /// <summary>
        /// The flat form of this view is the single row: a one-element list holding this instance,
        /// with no nested children, so callers that expect a list of flat rows get exactly one
        /// entry per object.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            // A new list is built on each call, so a caller that adds to or clears the result does
            // not affect this object or later calls.
            return new List<object>() { this };
        }

        /// <summary>
        /// The class declares no detail collections, so the body is empty and a call leaves every
        /// field as it was.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// Primary key of the view, matching PrimaryKeys in the class attribute and marked
        /// IsNull[false]; being a plain int, a new instance starts at 0 until a value is assigned.
        /// </summary>
        [DataMember(Name = "IdAtendimentoPgtoAlteracao", EmitDefaultValue = true)]
        [Key]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Id Alteração", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.ID_ATENDIMENTO_PGTO_ALTERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.ID_ATENDIMENTO_PGTO_ALTERACAO")]
        public int IdAtendimentoPgtoAlteracao
        {
            get { return this._IdAtendimentoPgtoAlteracao; }
            set
            {
                // object.Equals boxes both ints and compares their values, so assigning the
                // current key again returns here without validation or change events.
                if (!Equals(this._IdAtendimentoPgtoAlteracao, value))
                {
                    // Validation sees the incoming value while the old key is still in the field;
                    // if it throws, the assignment below never runs and the key stays unchanged.
                    this.ValidateProperty("IdAtendimentoPgtoAlteracao", value);
                    // The changing notice is raised before the store, so anything reacting to it
                    // can still read the previous value from the getter.
                    this.RaiseDataMemberChanging("IdAtendimentoPgtoAlteracao");
                    this._IdAtendimentoPgtoAlteracao = value;
                    // Raised only after the field holds the new value, closing the
                    // changing/changed pair opened above.
                    this.RaiseDataMemberChanged("IdAtendimentoPgtoAlteracao");
                }
            }
        }

        /// <summary>
        /// Nullable link to the payment row; null means no payment id is set, and the setter treats
        /// null-to-null as no change because object.Equals(null, null) is true.
        /// </summary>
        [DataMember(Name = "IdAtendimentoPgto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Id Pagamento", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"")]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.ID_ATENDIMENTO_PGTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.ID_ATENDIMENTO_PGTO")]
        public long? IdAtendimentoPgto
        {
            get { return this._IdAtendimentoPgto; }
            set
            {
                // Going from null to 42 compares null with a boxed 42, which is unequal, so
                // validation and both events run; going from 42 to 42 does nothing.
                if (!Equals(this._IdAtendimentoPgto, value))
                {
                    this.ValidateProperty("IdAtendimentoPgto", value);
                    this.RaiseDataMemberChanging("IdAtendimentoPgto");
                    this._IdAtendimentoPgto = value;
                    this.RaiseDataMemberChanged("IdAtendimentoPgto");
                }
            }
        }

        /// <summary>
        /// Non-nullable byte marked IsNull[false], so it always holds a value from 0 to 255 and
        /// starts at 0; it shares its display name with DescTipoPgto, which follows it at Order 3.
        /// </summary>
        [DataMember(Name = "LxIdTipoPgto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Tipo Pagamento", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"")]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.LX_ID_TIPO_PGTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.LX_ID_TIPO_PGTO")]
        public byte LxIdTipoPgto
        {
            get { return this._LxIdTipoPgto; }
            set
            {
                // Byte comparison is by value, so writing the same code twice raises no events.
                if (!Equals(this._LxIdTipoPgto, value))
                {
                    this.ValidateProperty("LxIdTipoPgto", value);
                    this.RaiseDataMemberChanging("LxIdTipoPgto");
                    this._LxIdTipoPgto = value;
                    this.RaiseDataMemberChanged("LxIdTipoPgto");
                }
            }
        }

        /// <summary>
        /// Text shown beside LxIdTipoPgto; it has no EdmKey or FilterDataKey and is marked
        /// ExcludedAsFilter, so it is not one of the columns the view filters on.
        /// </summary>
        [DataMember(Name = "DescTipoPgto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Tipo Pagamento", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"")]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string DescTipoPgto
        {
            get { return this._DescTipoPgto; }
            set
            {
                // String equality here is ordinal and case-sensitive, and null differs from an
                // empty string, so "Pix" to "PIX" or null to "" each count as a change and fire
                // the events.
                if (!Equals(this._DescTipoPgto, value))
                {
                    this.ValidateProperty("DescTipoPgto", value);
                    this.RaiseDataMemberChanging("DescTipoPgto");
                    this._DescTipoPgto = value;
                    this.RaiseDataMemberChanged("DescTipoPgto");
                }
            }
        }

        /// <summary>
        /// Nullable byte, so unlike LxIdTipoPgto it can be left null; it is filterable through
        /// LX_ID_TIPO_PGTO_NOVO.
        /// </summary>
        [DataMember(Name = "LxIdTipoPgtoNovo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Novo Tipo Pagamento", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"")]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.LX_ID_TIPO_PGTO_NOVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.LX_ID_TIPO_PGTO_NOVO")]
        public byte? LxIdTipoPgtoNovo
        {
            get { return this._LxIdTipoPgtoNovo; }
            set
            {
                // Null-to-null is skipped; null to 3 or 3 to null both go through validation and
                // the change events.
                if (!Equals(this._LxIdTipoPgtoNovo, value))
                {
                    this.ValidateProperty("LxIdTipoPgtoNovo", value);
                    this.RaiseDataMemberChanging("LxIdTipoPgtoNovo");
                    this._LxIdTipoPgtoNovo = value;
                    this.RaiseDataMemberChanged("LxIdTipoPgtoNovo");
                }
            }
        }

        /// <summary>
        /// Description paired with LxIdTipoPgtoNovo at the next display order; like DescTipoPgto it
        /// has no EdmKey and is excluded as a filter.
        /// </summary>
        [DataMember(Name = "DescTipoPgtoNovo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Novo Tipo Pagamento", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"")]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string DescTipoPgtoNovo
        {
            get { return this._DescTipoPgtoNovo; }
            set
            {
                if (!Equals(this._DescTipoPgtoNovo, value))
                {
                    this.ValidateProperty("DescTipoPgtoNovo", value);
                    this.RaiseDataMemberChanging("DescTipoPgtoNovo");
                    this._DescTipoPgtoNovo = value;
                    this.RaiseDataMemberChanged("DescTipoPgtoNovo");
                }
            }
        }

        /// <summary>
        /// Nullable amount mapped to VALOR; IsMeasure is false, so it is listed as a plain column
        /// and not as an aggregated measure.
        /// </summary>
        [DataMember(Name = "Valor", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Valor", Description = @"", Order = 6, AutoGenerateField = true, GroupName = @"")]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.VALOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.VALOR")]
        public decimal? Valor
        {
            get { return this._Valor; }
            set
            {
                // decimal.Equals compares numeric value and ignores scale, so replacing 10.5m with
                // 10.50m counts as equal: no events fire and the stored value keeps its original
                // scale of 10.5.
                if (!Equals(this._Valor, value))
                {
                    this.ValidateProperty("Valor", value);
                    this.RaiseDataMemberChanging("Valor");
                    this._Valor = value;
                    this.RaiseDataMemberChanged("Valor");
                }
            }
        }

        /// <summary>
        /// Nullable due date mapped to VENCIMENTO and usable as a filter.
        /// </summary>
        [DataMember(Name = "Vencimento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Vencimento", Description = @"", Order = 7, AutoGenerateField = true, GroupName = @"")]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.VENCIMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.VENCIMENTO")]
        public DateTime? Vencimento
        {
            get { return this._Vencimento; }
            set
            {
                // DateTime equality compares ticks only, so a value with the same ticks but a
                // different Kind is treated as unchanged and the stored Kind is kept.
                if (!Equals(this._Vencimento, value))
                {
                    this.ValidateProperty("Vencimento", value);
                    this.RaiseDataMemberChanging("Vencimento");
                    this._Vencimento = value;
                    this.RaiseDataMemberChanged("Vencimento");
                }
            }
        }

        /// <summary>
        /// Free-text reason mapped to MOTIVO_ALTERACAO; null and empty are different values for the
        /// setter check below.
        /// </summary>
        [DataMember(Name = "MotivoAlteracao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Motivo", Description = @"", Order = 8, AutoGenerateField = true, GroupName = @"")]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.MOTIVO_ALTERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.MOTIVO_ALTERACAO")]
        public string MotivoAlteracao
        {
            get { return this._MotivoAlteracao; }
            set
            {
                if (!Equals(this._MotivoAlteracao, value))
                {
                    this.ValidateProperty("MotivoAlteracao", value);
                    this.RaiseDataMemberChanging("MotivoAlteracao");
                    this._MotivoAlteracao = value;
                    this.RaiseDataMemberChanged("MotivoAlteracao");
                }
            }
        }

        /// <summary>
        /// Text column mapped to USUARIO_ALTERACAO and filterable, with the same ordinal,
        /// case-sensitive change check as the other strings.
        /// </summary>
        [DataMember(Name = "UsuarioAlteracao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Usuário", Description = @"", Order = 9, AutoGenerateField = true, GroupName = @"")]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.USUARIO_ALTERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.USUARIO_ALTERACAO")]
        public string UsuarioAlteracao
        {
            get { return this._UsuarioAlteracao; }
            set
            {
                if (!Equals(this._UsuarioAlteracao, value))
                {
                    this.ValidateProperty("UsuarioAlteracao", value);
                    this.RaiseDataMemberChanging("UsuarioAlteracao");
                    this._UsuarioAlteracao = value;
                    this.RaiseDataMemberChanged("UsuarioAlteracao");
                }
            }
        }

        /// <summary>
        /// Store id taken from the payment's side; with no EdmKey or FilterDataKey and
        /// ExcludedAsFilter set, it is shown but not offered as a filter.
        /// </summary>
        [DataMember(Name = "IdLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Id Loja", Description = @"", Order = 10, AutoGenerateField = true, GroupName = @"")]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int? IdLoja
        {
            get { return this._IdLoja; }
            set
            {
                // Nullable int comparison: null to 7 fires the events, 7 to 7 does not.
                if (!Equals(this._IdLoja, value))
                {
                    this.ValidateProperty("IdLoja", value);
                    this.RaiseDataMemberChanging("IdLoja");
                    this._IdLoja = value;
                    this.RaiseDataMemberChanged("IdLoja");
                }
            }
        }

        /// <summary>
        /// Store code shown under the caption Loja, next to IdLoja at Order 11; like IdLoja it
        /// carries no EdmKey and is excluded as a filter.
        /// </summary>
        [DataMember(Name = "CodLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Loja", Description = @"", Order = 11, AutoGenerateField = true, GroupName = @"")]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string CodLoja
        {
            get { return this._CodLoja; }
            set
            {
                if (!Equals(this._CodLoja, value))
                {
                    this.ValidateProperty("CodLoja", value);
                    this.RaiseDataMemberChanging("CodLoja");
                    this._CodLoja = value;
                    this.RaiseDataMemberChanged("CodLoja");
                }
            }
        }

        /// <summary>
        /// Day shown under the caption Data; unlike Vencimento it has no EdmKey and is excluded as
        /// a filter.
        /// </summary>
        [DataMember(Name = "DataCtrl", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Data", Description = @"", Order = 12, AutoGenerateField = true, GroupName = @"")]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public DateTime? DataCtrl
        {
            get { return this._DataCtrl; }
            set
            {
                // As with Vencimento, only ticks are compared, so a same-instant value with
                // another Kind does not replace the stored one.
                if (!Equals(this._DataCtrl, value))
                {
                    this.ValidateProperty("DataCtrl", value);
                    this.RaiseDataMemberChanging("DataCtrl");
                    this._DataCtrl = value;
                    this.RaiseDataMemberChanged("DataCtrl");
                }
            }
        }

        /// <summary>
        /// Last column at Order 13, so the display orders run 0 to 13 across the fourteen
        /// properties in declaration order.
        /// </summary>
        [DataMember(Name = "NumeroAtendimento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Atendimento", Description = @"", Order = 13, AutoGenerateField = true, GroupName = @"")]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string NumeroAtendimento
        {
            get { return this._NumeroAtendimento; }
            set
            {
                // Same guard as the other string properties: an equal string returns early and a
                // value that differs in case or null-versus-empty goes through.
                if (!Equals(this._NumeroAtendimento, value))
                {
                    this.ValidateProperty("NumeroAtendimento", value);
                    // The changing notice comes after validation, so a value that fails validation
                    // never raises it.
                    this.RaiseDataMemberChanging("NumeroAtendimento");
                    this._NumeroAtendimento = value;
                    this.RaiseDataMemberChanged("NumeroAtendimento");
                }
            }
        }

    }
}
