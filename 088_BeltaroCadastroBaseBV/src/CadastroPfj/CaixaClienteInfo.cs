/*
 * Defines a read-only view over the person table with five columns: key, document, trade name,
 * mobile and landline. Each column sits in a backing field and changes only through a setter that
 * validates the value and raises changing and changed notifications. The class-level publication
 * attribute names TBC_PFJ.ID_PFJ as the key and marks the view as not updatable. Each property's
 * EdmKey names the TBC_PFJ column it reads.
 */
namespace Beltaro.CadastroBase.BV.CadastroPfj
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;

    /// <summary>
    /// The contact data of a person (TBC_PFJ) that the cash desk shows for its customer: document, name and phones, keyed
    /// by ID_PFJ. Read-only (the service's queries project these five columns; its save methods only authorize).
    /// Written after the service's queries in the form of the module's other views.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "CaixaClienteInfo")]
    [BeltaroPublicationView(PrimaryKeys = "TBC_PFJ.ID_PFJ", IsUpdatable = false, EdmName = "Beltaro.CadastroBase.BM.BeltaroCadastroBase")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Cliente do Caixa];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[CaixaClienteInfo];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdPfj];ReadOnly[true];SubQueryInfo[];EdmEntityName[TBC_PFJ];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    public partial class CaixaClienteInfo : Beltaro.Data.Entity
    {
        /// <summary>
        /// Has no child entities, so the flattened list is just this one instance.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            return new List<object> { this };
        }

        /// <summary>
        /// Nothing to reset, because the view holds no detail lists.
        /// </summary>
        public virtual void ResetDetails() { }

        /// <summary>
        /// Key of the view, required in the data contract. Editable(false) marks it read-only for
        /// generated UI, and an unset instance holds 0.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdPfj", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(false)]
        [Display(Name = "Código Interno", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key()]
        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ.ID_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_PFJ.ID_PFJ")]
        public int IdPfj
        {
            get { return this._IdPfj; }
            set
            {
                // Assigning the value already stored does nothing: no validation and no
                // notifications. Example: setting IdPfj to 5 when it already is 5 raises nothing.
                if (this._IdPfj != value)
                {
                    // Validation runs before the field changes, so it sees the incoming value
                    // while the old one is still stored. The changing notice precedes the
                    // assignment, and the changed notice follows it.
                    this.ValidateProperty("IdPfj", value);
                    this.RaiseDataMemberChanging("IdPfj");
                    this._IdPfj = value;
                    this.RaiseDataMemberChanged("IdPfj");
                }
            }
        }
        /// <summary>
        /// Writing this field directly bypasses validation and both notifications.
        /// </summary>
        private int _IdPfj;

        /// <summary>
        /// Document number, up to 20 characters as declared by both the length attribute and
        /// Precision[20:0], and nullable. The setter compares strings by value, so null to null or
        /// "123" to "123" raises nothing.
        /// </summary>
        [DataMember(IsRequired = false, Name = "CnpjCpf", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CPF/CNPJ", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ.CNPJ_CPF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_PFJ.CNPJ_CPF")]
        public string CnpjCpf
        {
            get { return this._CnpjCpf; }
            set
            {
                // The same value-equality guard as IdPfj, applied to a reference type: a different
                // string instance with equal text still counts as no change.
                if (this._CnpjCpf != value)
                {
                    this.ValidateProperty("CnpjCpf", value);
                    this.RaiseDataMemberChanging("CnpjCpf");
                    this._CnpjCpf = value;
                    this.RaiseDataMemberChanged("CnpjCpf");
                }
            }
        }
        /// <summary>
        /// Backing field for the document; null until set or projected.
        /// </summary>
        private string _CnpjCpf;

        /// <summary>
        /// Trade name or nickname, up to 60 characters, reading TBC_PFJ.NOME_FANTASIA_APELIDO; the
        /// same column backs TbcPfj.NomeFantasiaApelido.
        /// </summary>
        [DataMember(IsRequired = false, Name = "NomeFantasiaApelido", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Nome Fantasia / Apelido", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ.NOME_FANTASIA_APELIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_PFJ.NOME_FANTASIA_APELIDO")]
        public string NomeFantasiaApelido
        {
            get { return this._NomeFantasiaApelido; }
            set
            {
                if (this._NomeFantasiaApelido != value)
                {
                    // Same order as the other setters: validate, notify changing, store, notify
                    // changed.
                    this.ValidateProperty("NomeFantasiaApelido", value);
                    this.RaiseDataMemberChanging("NomeFantasiaApelido");
                    this._NomeFantasiaApelido = value;
                    this.RaiseDataMemberChanged("NomeFantasiaApelido");
                }
            }
        }
        private string _NomeFantasiaApelido;

        /// <summary>
        /// Mobile number, up to 20 characters. Unlike TbcPfj, this view has no separate DDI or DDD
        /// properties.
        /// </summary>
        [DataMember(IsRequired = false, Name = "FoneCelular", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Celular", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ.FONE_CELULAR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_PFJ.FONE_CELULAR")]
        public string FoneCelular
        {
            get { return this._FoneCelular; }
            set
            {
                if (this._FoneCelular != value)
                {
                    // Validation gets the property name as a string, so it has to match the
                    // property name exactly, as it does here.
                    this.ValidateProperty("FoneCelular", value);
                    this.RaiseDataMemberChanging("FoneCelular");
                    this._FoneCelular = value;
                    this.RaiseDataMemberChanged("FoneCelular");
                }
            }
        }
        private string _FoneCelular;

        /// <summary>
        /// Landline, up to 20 characters, labelled "Telefone" with display order 5, the last of the
        /// five columns; same column as TbcPfj.FoneFixo.
        /// </summary>
        [DataMember(IsRequired = false, Name = "FoneFixo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Telefone", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ.FONE_FIXO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_PFJ.FONE_FIXO")]
        public string FoneFixo
        {
            get { return this._FoneFixo; }
            set
            {
                if (this._FoneFixo != value)
                {
                    this.ValidateProperty("FoneFixo", value);
                    this.RaiseDataMemberChanging("FoneFixo");
                    this._FoneFixo = value;
                    this.RaiseDataMemberChanged("FoneFixo");
                }
            }
        }
        /// <summary>
        /// Backing field for the landline; like the other four, it is written only by its setter in
        /// the code shown.
        /// </summary>
        private string _FoneFixo;
    }
}
