/*
 * Defines an entity view over LCF_ICMS_INTERESTADUAL rows with fifteen properties, each backed by
 * a private field, exported to MEF as object and serialized through data contracts and XML. Every
 * setter takes the same path: it compares with the stored value, calls ValidateProperty, raises
 * the changing notification, stores the value and raises the changed notification, so an unchanged
 * assignment causes no validation and no events. Nine properties hold columns of the table itself.
 * The other six are read through the ID_UF_ORIGEM_S and ID_UF_DESTINO_S relations and are marked
 * non-editable. CreateMetaDataMaps links the nine table columns to their property names in the
 * base class's metadata list, while GetFlatEntities and ResetDetails treat the view as a single
 * flat row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Federado.BM;
using Beltaro.Tools;
using DataAnnotations = System.ComponentModel.DataAnnotations;

namespace Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms
{
    ///<summary>
    ///Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms.LcfIcmsInterestadualParentComposition implementation of entity view (over LCF_ICMS_INTERESTADUAL)
    ///</summary>
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];CompositionHierarchy[LcfIcmsInterestadualParentComposition];IsOlap[false];IsAggregationView[false];ReadOnly[false];EdmEntityName[LCF_ICMS_INTERESTADUAL];EntityRelations[GEO_UNIDADE_FEDERACAO(ID_UF_ORIGEM_S)#GEO_UNIDADE_FEDERACAO(ID_UF_DESTINO_S)];EdmParentEntityName[GEO_UNIDADE_FEDERACAO];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "LCF_ICMS_INTERESTADUAL.ID_ICMS_INTERESTADUAL", IsUpdatable = false, EdmName = "Beltaro.Federado.BM.BeltaroFederado")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms.LcfIcmsInterestadualParentComposition")]
    [Serializable]
    [DataContract(IsReference = false, Name = "LcfIcmsInterestadualParentComposition")]
    public partial class LcfIcmsInterestadualParentComposition : Beltaro.Data.Entity
    {
        /// <summary>
        /// Returns a one-element list that holds this instance, so a caller that flattens an entity
        /// graph gets just this row; adding to or removing from the returned list does not change
        /// the entity.
        /// </summary>
        public virtual List<Object> GetFlatEntities()
        {
            // A new list is built on each call, so two calls give two distinct lists that both
            // hold the same instance rather than copies of it.
            List<Object> ret = new List<Object> { this };
            return ret;
        }

        /// <summary>
        /// The body is empty, so a call leaves every field unchanged, including the
        /// relation-derived Uf values; because it is virtual, a subclass can supply its own reset.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// Backing fields hold the current values. In this file each field is written only by its
        /// own setter, and writing a field directly would skip ValidateProperty and both change
        /// notifications.
        /// </summary>
        private decimal _AliquotaDicms;
        private decimal _AliquotaDicmsImp;
        private decimal _AliquotaIcmsInterestadual;
        private decimal _AliquotaIcmsInterestadualImp;
        private string _DescUf;
        /// <summary>
        /// _IdBeltaroLocal and the two Vigencia fields are the only nullable value types and
        /// default to null, whereas the decimal, int, short and bool fields default to zero or
        /// false.
        /// </summary>
        private Nullable<int> _IdBeltaroLocal;
        private int _IdIcmsInterestadual;
        /// <summary>
        /// Both Uf identifiers are short, so only values from -32768 to 32767 fit; their EdmKeys go
        /// through the ID_UF_DESTINO_S and ID_UF_ORIGEM_S relations rather than through a column of
        /// this table.
        /// </summary>
        private short _IdUfDestino;
        private short _IdUfOrigem;
        private bool _Inativo;
        private string _SiglaUf;
        private string _SiglaUfDestino;
        private string _SiglaUfOrigem;
        private Nullable<System.DateTime> _VigenciaAte;
        private Nullable<System.DateTime> _VigenciaDe;

        /// <summary>
        /// EmitDefaultValue = true makes the data-contract serializer write the value even when it
        /// is 0m; every property here has the same setting, so a false Inativo or a null date is
        /// also written.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "AliquotaDicms")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "AliquotaDicms", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_ICMS_INTERESTADUAL.ALIQUOTA_DICMS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_ICMS_INTERESTADUAL.ALIQUOTA_DICMS")]
        public decimal AliquotaDicms
        {
            get { return _AliquotaDicms; }
            set
            {
                // decimal inequality compares numeric value, not scale: with 1.0m stored,
                // assigning 1.00m counts as no change, so the field keeps 1.0m and neither
                // ValidateProperty nor any notification runs.
                if (_AliquotaDicms != value)
                {
                    // Validation runs before the changing notification and before the store, so if
                    // ValidateProperty throws, the old value stays in place and no notification is
                    // raised.
                    ValidateProperty("AliquotaDicms", value);
                    // Changing is raised while the field still holds the old value and Changed
                    // after the new value is stored, so a handler of each event sees the matching
                    // state.
                    RaiseDataMemberChanging("AliquotaDicms");
                    _AliquotaDicms = value;
                    RaiseDataMemberChanged("AliquotaDicms");
                }
            }
        }
        /// <summary>
        /// Uses the same guarded setter as AliquotaDicms; its FilterDataKey and EdmKey name
        /// ALIQUOTA_DICMS_IMP, which is also the column CreateMetaDataMaps maps it to.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "AliquotaDicmsImp")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "AliquotaDicmsImp", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_ICMS_INTERESTADUAL.ALIQUOTA_DICMS_IMP];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_ICMS_INTERESTADUAL.ALIQUOTA_DICMS_IMP")]
        public decimal AliquotaDicmsImp
        {
            get { return _AliquotaDicmsImp; }
            set
            {
                if (_AliquotaDicmsImp != value)
                {
                    ValidateProperty("AliquotaDicmsImp", value);
                    RaiseDataMemberChanging("AliquotaDicmsImp");
                    _AliquotaDicmsImp = value;
                    RaiseDataMemberChanged("AliquotaDicmsImp");
                }
            }
        }
        /// <summary>
        /// Maps to ALIQUOTA_ICMS_INTERESTADUAL in both the attributes and CreateMetaDataMaps; its
        /// Display Order of 3 places it after the two Dicms values.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "AliquotaIcmsInterestadual")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "AliquotaIcmsInterestadual", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_ICMS_INTERESTADUAL.ALIQUOTA_ICMS_INTERESTADUAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_ICMS_INTERESTADUAL.ALIQUOTA_ICMS_INTERESTADUAL")]
        public decimal AliquotaIcmsInterestadual
        {
            get { return _AliquotaIcmsInterestadual; }
            set
            {
                if (_AliquotaIcmsInterestadual != value)
                {
                    ValidateProperty("AliquotaIcmsInterestadual", value);
                    RaiseDataMemberChanging("AliquotaIcmsInterestadual");
                    _AliquotaIcmsInterestadual = value;
                    RaiseDataMemberChanged("AliquotaIcmsInterestadual");
                }
            }
        }
        /// <summary>
        /// The fourth decimal rate, mapped to ALIQUOTA_ICMS_INTERESTADUAL_IMP; like the other rates
        /// it is editable and non-null, so a row with no value holds 0m.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "AliquotaIcmsInterestadualImp")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "AliquotaIcmsInterestadualImp", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_ICMS_INTERESTADUAL.ALIQUOTA_ICMS_INTERESTADUAL_IMP];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_ICMS_INTERESTADUAL.ALIQUOTA_ICMS_INTERESTADUAL_IMP")]
        public decimal AliquotaIcmsInterestadualImp
        {
            get { return _AliquotaIcmsInterestadualImp; }
            set
            {
                if (_AliquotaIcmsInterestadualImp != value)
                {
                    ValidateProperty("AliquotaIcmsInterestadualImp", value);
                    RaiseDataMemberChanging("AliquotaIcmsInterestadualImp");
                    _AliquotaIcmsInterestadualImp = value;
                    RaiseDataMemberChanged("AliquotaIcmsInterestadualImp");
                }
            }
        }
        /// <summary>
        /// DescUf is read through the ID_UF_ORIGEM_S relation, so it belongs to the origin side. It
        /// is marked non-editable, allows null and carries a 40-character limit through
        /// BeltaroStringLength(40) and Precision[40:0].
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "DescUf")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "DescUf", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[40:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_ICMS_INTERESTADUAL.ID_UF_ORIGEM_S.DESC_UF];IsMeasure[false]")]
        [BeltaroStringLength(40)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_ICMS_INTERESTADUAL.ID_UF_ORIGEM_S.DESC_UF")]
        public string DescUf
        {
            get { return _DescUf; }
            set
            {
                // string != compares contents ordinally, so an equal string in a different
                // instance counts as no change; null and the empty string differ, so switching
                // between them does run the setter body.
                if (_DescUf != value)
                {
                    ValidateProperty("DescUf", value);
                    RaiseDataMemberChanging("DescUf");
                    _DescUf = value;
                    RaiseDataMemberChanged("DescUf");
                }
            }
        }
        /// <summary>
        /// This property and the two Vigencia properties have no XmlAttribute, because
        /// XmlSerializer rejects Nullable&lt;T&gt; members marked as attributes; these three are
        /// written as elements instead.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "IdBeltaroLocal")]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdBeltaroLocal", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_ICMS_INTERESTADUAL.ID_BELTARO_LOCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_ICMS_INTERESTADUAL.ID_BELTARO_LOCAL")]
        public Nullable<int> IdBeltaroLocal
        {
            get { return _IdBeltaroLocal; }
            set
            {
                // Nullable comparison treats null versus null as equal and skips the body; null
                // versus 5, or 5 versus null, counts as a change.
                if (_IdBeltaroLocal != value)
                {
                    ValidateProperty("IdBeltaroLocal", value);
                    RaiseDataMemberChanging("IdBeltaroLocal");
                    _IdBeltaroLocal = value;
                    RaiseDataMemberChanged("IdBeltaroLocal");
                }
            }
        }
        /// <summary>
        /// This is the key of the view: DataAnnotations.Key, the PrimaryKeys of the publication
        /// view and IsKey = true in CreateMetaDataMaps all name ID_ICMS_INTERESTADUAL. IsRequired =
        /// true makes data-contract deserialization fail when the member is absent.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdIcmsInterestadual")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Key()]
        [DataAnnotations.Display(Name = "IdIcmsInterestadual", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_ICMS_INTERESTADUAL.ID_ICMS_INTERESTADUAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_ICMS_INTERESTADUAL.ID_ICMS_INTERESTADUAL")]
        public int IdIcmsInterestadual
        {
            get { return _IdIcmsInterestadual; }
            set
            {
                // Changing the key raises the same notifications as any other property; this
                // setter itself applies no uniqueness or non-zero check beyond whatever
                // ValidateProperty does.
                if (_IdIcmsInterestadual != value)
                {
                    ValidateProperty("IdIcmsInterestadual", value);
                    RaiseDataMemberChanging("IdIcmsInterestadual");
                    _IdIcmsInterestadual = value;
                    RaiseDataMemberChanged("IdIcmsInterestadual");
                }
            }
        }
        /// <summary>
        /// The destination Uf id is read through ID_UF_DESTINO_S. Editable(false) and
        /// IsEditable[false] mark it non-editable in the metadata, yet the setter is public and
        /// runs the usual validation and notification path.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "IdUfDestino")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "IdUfDestino", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[false];IsAutomaticSequency[false];IsNull[false];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_ICMS_INTERESTADUAL.ID_UF_DESTINO_S.ID_UF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_ICMS_INTERESTADUAL.ID_UF_DESTINO_S.ID_UF")]
        public short IdUfDestino
        {
            get { return _IdUfDestino; }
            set
            {
                if (_IdUfDestino != value)
                {
                    ValidateProperty("IdUfDestino", value);
                    RaiseDataMemberChanging("IdUfDestino");
                    _IdUfDestino = value;
                    RaiseDataMemberChanged("IdUfDestino");
                }
            }
        }
        /// <summary>
        /// The origin Uf id is read through ID_UF_ORIGEM_S; like IdUfDestino, it has no entry in
        /// CreateMetaDataMaps.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "IdUfOrigem")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "IdUfOrigem", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[false];IsAutomaticSequency[false];IsNull[false];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_ICMS_INTERESTADUAL.ID_UF_ORIGEM_S.ID_UF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_ICMS_INTERESTADUAL.ID_UF_ORIGEM_S.ID_UF")]
        public short IdUfOrigem
        {
            get { return _IdUfOrigem; }
            set
            {
                if (_IdUfOrigem != value)
                {
                    ValidateProperty("IdUfOrigem", value);
                    RaiseDataMemberChanging("IdUfOrigem");
                    _IdUfOrigem = value;
                    RaiseDataMemberChanged("IdUfOrigem");
                }
            }
        }
        /// <summary>
        /// This is the only property whose FunctionalPoint ObjectClass is CheckBox; its default
        /// false is still serialized because EmitDefaultValue is true.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "Inativo")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "Inativo", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ExcludedAsFilter[false];FilterDataKey[LCF_ICMS_INTERESTADUAL.INATIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_ICMS_INTERESTADUAL.INATIVO")]
        public bool Inativo
        {
            get { return _Inativo; }
            set
            {
                if (_Inativo != value)
                {
                    ValidateProperty("Inativo", value);
                    RaiseDataMemberChanging("Inativo");
                    _Inativo = value;
                    RaiseDataMemberChanged("Inativo");
                }
            }
        }
        /// <summary>
        /// This is a code read through the origin relation, limited to two characters by
        /// BeltaroStringLength(2) and Precision[2:0], and nullable per IsNull[true].
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "SiglaUf")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "SiglaUf", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[2:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_ICMS_INTERESTADUAL.ID_UF_ORIGEM_S.SIGLA_UF];IsMeasure[false]")]
        [BeltaroStringLength(2)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_ICMS_INTERESTADUAL.ID_UF_ORIGEM_S.SIGLA_UF")]
        public string SiglaUf
        {
            get { return _SiglaUf; }
            set
            {
                if (_SiglaUf != value)
                {
                    ValidateProperty("SiglaUf", value);
                    RaiseDataMemberChanging("SiglaUf");
                    _SiglaUf = value;
                    RaiseDataMemberChanged("SiglaUf");
                }
            }
        }
        /// <summary>
        /// The destination Uf code is read through ID_UF_DESTINO_S.SIGLA_UF; like the other
        /// relation-derived strings, it is non-editable and nullable.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "SiglaUfDestino")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "SiglaUfDestino", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_ICMS_INTERESTADUAL.ID_UF_DESTINO_S.SIGLA_UF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_ICMS_INTERESTADUAL.ID_UF_DESTINO_S.SIGLA_UF")]
        public string SiglaUfDestino
        {
            get { return _SiglaUfDestino; }
            set
            {
                if (_SiglaUfDestino != value)
                {
                    ValidateProperty("SiglaUfDestino", value);
                    RaiseDataMemberChanging("SiglaUfDestino");
                    _SiglaUfDestino = value;
                    RaiseDataMemberChanged("SiglaUfDestino");
                }
            }
        }
        /// <summary>
        /// The origin Uf code is read through ID_UF_ORIGEM_S.SIGLA_UF, the same EdmKey and
        /// FilterDataKey that SiglaUf carries.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "SiglaUfOrigem")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "SiglaUfOrigem", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_ICMS_INTERESTADUAL.ID_UF_ORIGEM_S.SIGLA_UF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_ICMS_INTERESTADUAL.ID_UF_ORIGEM_S.SIGLA_UF")]
        public string SiglaUfOrigem
        {
            get { return _SiglaUfOrigem; }
            set
            {
                if (_SiglaUfOrigem != value)
                {
                    ValidateProperty("SiglaUfOrigem", value);
                    RaiseDataMemberChanging("SiglaUfOrigem");
                    _SiglaUfOrigem = value;
                    RaiseDataMemberChanged("SiglaUfOrigem");
                }
            }
        }
        /// <summary>
        /// This is the end of the validity range. Because the field is nullable, null is a value
        /// distinct from every date, and the null-versus-date comparison rules of IdBeltaroLocal
        /// apply here as well.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "VigenciaAte")]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "VigenciaAte", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_ICMS_INTERESTADUAL.VIGENCIA_ATE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_ICMS_INTERESTADUAL.VIGENCIA_ATE")]
        public Nullable<System.DateTime> VigenciaAte
        {
            get { return _VigenciaAte; }
            set
            {
                // DateTime equality compares Ticks only, so assigning a value with the same ticks
                // but a different Kind counts as no change, and the stored Kind is kept.
                if (_VigenciaAte != value)
                {
                    ValidateProperty("VigenciaAte", value);
                    RaiseDataMemberChanging("VigenciaAte");
                    _VigenciaAte = value;
                    RaiseDataMemberChanged("VigenciaAte");
                }
            }
        }
        /// <summary>
        /// This is the start of the validity range and the second nullable date; CreateMetaDataMaps
        /// maps it to VIGENCIA_DE as the last property map it adds.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "VigenciaDe")]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "VigenciaDe", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_ICMS_INTERESTADUAL.VIGENCIA_DE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_ICMS_INTERESTADUAL.VIGENCIA_DE")]
        public Nullable<System.DateTime> VigenciaDe
        {
            get { return _VigenciaDe; }
            set
            {
                if (_VigenciaDe != value)
                {
                    ValidateProperty("VigenciaDe", value);
                    RaiseDataMemberChanging("VigenciaDe");
                    _VigenciaDe = value;
                    RaiseDataMemberChanged("VigenciaDe");
                }
            }
        }

        /// <summary>
        /// Extends the base metadata list with an entry for the
        /// BeltaroFederado.LCF_ICMS_INTERESTADUAL set and adds to that entry a map from each of the
        /// nine table-backed properties to its column. At most one entry is appended to the list.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starting from the base maps keeps the entries that Entity contributes; every step
            // below changes this same list.
            var ret = base.CreateMetaDataMaps();
            // An existing entry with the same qualified set name is reused if the base already has
            // one; when there are several matches, FirstOrDefault takes the first, and the
            // property maps are added only there.
            var metadata = ret.Where(e => e.QualifiedEntitySetName == "BeltaroFederado.LCF_ICMS_INTERESTADUAL").FirstOrDefault();
            if (metadata == null)
            {
                // A new entry gets CheckExistence = false and the EDM type LCF_ICMS_INTERESTADUAL,
                // whereas a reused entry keeps the settings the base gave it.
                metadata = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(LCF_ICMS_INTERESTADUAL), QualifiedEntitySetName = "BeltaroFederado.LCF_ICMS_INTERESTADUAL" };
                // Adding the new entry to ret is what lets the maps below reach the caller;
                // without this step they would fill an object that is never returned.
                ret.Add(metadata);
            }
            // Each map pairs a property name (Source) with a column (Target) under the EdmKey used
            // in the attributes above; all nine maps have NoUpdatable = false and IsFK = false.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_ICMS_INTERESTADUAL.ALIQUOTA_DICMS", Source = "AliquotaDicms", Target = "ALIQUOTA_DICMS", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_ICMS_INTERESTADUAL", RelationPropertyName = "LCF_ICMS_INTERESTADUAL" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_ICMS_INTERESTADUAL.ALIQUOTA_DICMS_IMP", Source = "AliquotaDicmsImp", Target = "ALIQUOTA_DICMS_IMP", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_ICMS_INTERESTADUAL", RelationPropertyName = "LCF_ICMS_INTERESTADUAL" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_ICMS_INTERESTADUAL.ALIQUOTA_ICMS_INTERESTADUAL", Source = "AliquotaIcmsInterestadual", Target = "ALIQUOTA_ICMS_INTERESTADUAL", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_ICMS_INTERESTADUAL", RelationPropertyName = "LCF_ICMS_INTERESTADUAL" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_ICMS_INTERESTADUAL.ALIQUOTA_ICMS_INTERESTADUAL_IMP", Source = "AliquotaIcmsInterestadualImp", Target = "ALIQUOTA_ICMS_INTERESTADUAL_IMP", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_ICMS_INTERESTADUAL", RelationPropertyName = "LCF_ICMS_INTERESTADUAL" });
            // This is the only map with IsKey = true, and it matches the Key attribute on
            // IdIcmsInterestadual.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_ICMS_INTERESTADUAL.ID_ICMS_INTERESTADUAL", Source = "IdIcmsInterestadual", Target = "ID_ICMS_INTERESTADUAL", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_ICMS_INTERESTADUAL", RelationPropertyName = "LCF_ICMS_INTERESTADUAL" });
            // Maps are added in a different order from the Display Order: the key map comes before
            // IdBeltaroLocal, even though IdBeltaroLocal has Order 6 and the key has Order 7.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_ICMS_INTERESTADUAL.ID_BELTARO_LOCAL", Source = "IdBeltaroLocal", Target = "ID_BELTARO_LOCAL", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_ICMS_INTERESTADUAL", RelationPropertyName = "LCF_ICMS_INTERESTADUAL" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_ICMS_INTERESTADUAL.INATIVO", Source = "Inativo", Target = "INATIVO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_ICMS_INTERESTADUAL", RelationPropertyName = "LCF_ICMS_INTERESTADUAL" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_ICMS_INTERESTADUAL.VIGENCIA_ATE", Source = "VigenciaAte", Target = "VIGENCIA_ATE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_ICMS_INTERESTADUAL", RelationPropertyName = "LCF_ICMS_INTERESTADUAL" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_ICMS_INTERESTADUAL.VIGENCIA_DE", Source = "VigenciaDe", Target = "VIGENCIA_DE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_ICMS_INTERESTADUAL", RelationPropertyName = "LCF_ICMS_INTERESTADUAL" });
            // Returns the base list object itself. DescUf, the two Uf ids and the three Sigla
            // properties have no map in it, since their keys go through the ID_UF_ORIGEM_S and
            // ID_UF_DESTINO_S relations.
            return ret;
        }
    }
}
