/*
 * Holds one holiday row from the FIN_FERIADO table, together with descriptive columns reached
 * through the GEO_MUNICIPIO, GEO_PAIS and GEO_UNIDADE_FEDERACAO relations named in the class
 * attributes. Every property setter takes the same path: it ignores a write equal to the current
 * value, then validates the new value, raises the changing notification, stores the value and
 * raises the changed notification, all through members inherited from Beltaro.Data.Entity.
 * CreateMetaDataMaps pairs view properties with FIN_FERIADO columns, and it lists only the table's
 * own eight columns. The eleven joined geographic fields are marked Editable(false) and have no
 * entry in that map.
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

namespace Beltaro.Adm.Apoio.Federado.BV.CadastroFeriadoAdm
{
    ///<summary>
    ///Beltaro.Adm.Apoio.Federado.BV.CadastroFeriadoAdm.FinFeriado implementation of entity view (over FIN_FERIADO)
    ///</summary>
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];CompositionHierarchy[FinFeriado];IsOlap[false];IsAggregationView[false];ReadOnly[false];EdmEntityName[FIN_FERIADO];EntityRelations[GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "FIN_FERIADO.ID_FERIADO", IsUpdatable = false, EdmName = "Beltaro.Federado.BM.BeltaroFederado")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Adm.Apoio.Federado.BV.CadastroFeriadoAdm.FinFeriado")]
    [Serializable]
    [DataContract(IsReference = false, Name = "FinFeriado")]
    public partial class FinFeriado : Beltaro.Data.Entity
    {
        /// <summary>
        /// Returns a new one-item list holding this instance. This class declares no nested
        /// entities, so flattening yields just the row itself.
        /// </summary>
        public virtual List<Object> GetFlatEntities()
        {
            // A fresh list is built on each call, so a caller that adds to or clears the result
            // does not change what later calls return.
            List<Object> ret = new List<Object> { this };
            return ret;
        }

        /// <summary>
        /// The body is empty because this class declares no detail collections to reset. It is
        /// virtual, so a derived view can supply its own reset.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// These are the backing fields for the properties below. The nullable ones (int?, short?)
        /// line up with columns flagged IsNull[true]. IdFeriado, IdPais, DataFeriado and
        /// IndicaTodoAno are plain value types that start as 0, 0, DateTime.MinValue and false
        /// until assigned.
        /// </summary>
        private string _CodMunicipioIbge;
        private string _CodPaisBc;
        private string _CodPaisSiscomex;
        private string _CodUfIbge;
        private DateTime _DataFeriado;
        private string _DescFeriado;
        private string _DescMunicipio;
        private string _DescPais;
        private string _DescPaisOnu;
        private string _DescUf;
        private int? _IdBeltaroLocal;
        private int _IdFeriado;
        private int? _IdMunicipio;
        private short _IdPais;
        private short? _IdUf;
        private bool _IndicaTodoAno;
        private string _SiglaMunicipio;
        private string _SiglaPais;
        private string _SiglaUf;

        /// <summary>
        /// CodMunicipioIbge is read through the GEO_MUNICIPIO relation (EdmKey
        /// FIN_FERIADO.GEO_MUNICIPIO.COD_MUNICIPIO_IBGE). It is nullable, its declared limit is 10
        /// characters, it is marked non-editable, and it has no entry in CreateMetaDataMaps.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "CodMunicipioIbge")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "CodMunicipioIbge", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_FERIADO.GEO_MUNICIPIO.COD_MUNICIPIO_IBGE];IsMeasure[false]")]
        [BeltaroStringLength(10)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_FERIADO.GEO_MUNICIPIO.COD_MUNICIPIO_IBGE")]
        public string CodMunicipioIbge
        {
            get { return _CodMunicipioIbge; }
            set
            {
                // String != compares contents, so assigning an equal but separate string instance
                // is ignored and triggers no validation or events. Null to null is skipped as
                // well, while null to "12345" passes the check.
                if (_CodMunicipioIbge != value)
                {
                    // Validation receives the incoming value while _CodMunicipioIbge still holds
                    // the previous one.
                    ValidateProperty("CodMunicipioIbge", value);
                    // This is raised before the store, so anything that reads the property during
                    // this notification still sees the old value.
                    RaiseDataMemberChanging("CodMunicipioIbge");
                    _CodMunicipioIbge = value;
                    // This is raised only after the field is written, so listeners read the new
                    // value.
                    RaiseDataMemberChanged("CodMunicipioIbge");
                }
            }
        }
        /// <summary>
        /// CodPaisBc comes from the GEO_PAIS relation. It is nullable, declared at 5 characters,
        /// non-editable and absent from the column map.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "CodPaisBc")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "CodPaisBc", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[5:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_FERIADO.GEO_PAIS.COD_PAIS_BC];IsMeasure[false]")]
        [BeltaroStringLength(5)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_FERIADO.GEO_PAIS.COD_PAIS_BC")]
        public string CodPaisBc
        {
            get { return _CodPaisBc; }
            set
            {
                // Reassigning the current code is a no-op: no validation runs and no change events
                // are raised.
                if (_CodPaisBc != value)
                {
                    ValidateProperty("CodPaisBc", value);
                    // The changing and changed notifications bracket the single assignment, so any
                    // observer sees exactly one old-to-new transition per effective write.
                    RaiseDataMemberChanging("CodPaisBc");
                    _CodPaisBc = value;
                    RaiseDataMemberChanged("CodPaisBc");
                }
            }
        }
        /// <summary>
        /// CodPaisSiscomex is another GEO_PAIS column, limited to 5 characters. Like the other
        /// joined codes, it is read-only in the view and has no map entry.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "CodPaisSiscomex")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "CodPaisSiscomex", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[5:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_FERIADO.GEO_PAIS.COD_PAIS_SISCOMEX];IsMeasure[false]")]
        [BeltaroStringLength(5)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_FERIADO.GEO_PAIS.COD_PAIS_SISCOMEX")]
        public string CodPaisSiscomex
        {
            get { return _CodPaisSiscomex; }
            set
            {
                if (_CodPaisSiscomex != value)
                {
                    // The property name passed here must match the DataMember and Display names,
                    // because the same literal string identifies the member in validation and in
                    // both notifications.
                    ValidateProperty("CodPaisSiscomex", value);
                    RaiseDataMemberChanging("CodPaisSiscomex");
                    _CodPaisSiscomex = value;
                    RaiseDataMemberChanged("CodPaisSiscomex");
                }
            }
        }
        /// <summary>
        /// CodUfIbge is taken from GEO_UNIDADE_FEDERACAO, with the shortest declared limit in the
        /// class: 3 characters. It is nullable and not mapped back to a column.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "CodUfIbge")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "CodUfIbge", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[3:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_FERIADO.GEO_UNIDADE_FEDERACAO.COD_UF_IBGE];IsMeasure[false]")]
        [BeltaroStringLength(3)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_FERIADO.GEO_UNIDADE_FEDERACAO.COD_UF_IBGE")]
        public string CodUfIbge
        {
            get { return _CodUfIbge; }
            set
            {
                // Only a differing string gets past this check. For example, going from "35" to
                // "35" does nothing, while going from null to "35" validates and notifies.
                if (_CodUfIbge != value)
                {
                    ValidateProperty("CodUfIbge", value);
                    RaiseDataMemberChanging("CodUfIbge");
                    _CodUfIbge = value;
                    RaiseDataMemberChanged("CodUfIbge");
                }
            }
        }
        /// <summary>
        /// DataFeriado maps to DATA_FERIADO and is editable and not nullable. It has no
        /// XmlAttribute, so XmlSerializer writes it as a child element rather than as an attribute.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "DataFeriado")]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "DataFeriado", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_FERIADO.DATA_FERIADO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_FERIADO.DATA_FERIADO")]
        public DateTime DataFeriado
        {
            get { return _DataFeriado; }
            set
            {
                // DateTime equality compares only Ticks. Two values with the same Ticks but a
                // different Kind therefore count as equal, and the write is dropped.
                if (_DataFeriado != value)
                {
                    ValidateProperty("DataFeriado", value);
                    // Because the changing event fires before the assignment, a handler that needs
                    // both dates can still read the old one from the property here.
                    RaiseDataMemberChanging("DataFeriado");
                    _DataFeriado = value;
                    RaiseDataMemberChanged("DataFeriado");
                }
            }
        }
        /// <summary>
        /// DescFeriado maps to DESC_FERIADO and is editable, with a declared limit of 90
        /// characters. It is the only string property that appears in CreateMetaDataMaps.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "DescFeriado")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "DescFeriado", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[90:0];IsEditable[true];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_FERIADO.DESC_FERIADO];IsMeasure[false]")]
        [BeltaroStringLength(90)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_FERIADO.DESC_FERIADO")]
        public string DescFeriado
        {
            get { return _DescFeriado; }
            set
            {
                if (_DescFeriado != value)
                {
                    // The value is checked as given. No trimming or length cutting happens in this
                    // setter before validation.
                    ValidateProperty("DescFeriado", value);
                    RaiseDataMemberChanging("DescFeriado");
                    _DescFeriado = value;
                    RaiseDataMemberChanged("DescFeriado");
                }
            }
        }
        /// <summary>
        /// DescMunicipio is a text column from GEO_MUNICIPIO, nullable, limited to 60 characters,
        /// non-editable and unmapped.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "DescMunicipio")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "DescMunicipio", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_FERIADO.GEO_MUNICIPIO.DESC_MUNICIPIO];IsMeasure[false]")]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_FERIADO.GEO_MUNICIPIO.DESC_MUNICIPIO")]
        public string DescMunicipio
        {
            get { return _DescMunicipio; }
            set
            {
                if (_DescMunicipio != value)
                {
                    ValidateProperty("DescMunicipio", value);
                    RaiseDataMemberChanging("DescMunicipio");
                    _DescMunicipio = value;
                    RaiseDataMemberChanged("DescMunicipio");
                }
            }
        }
        /// <summary>
        /// DescPais is a GEO_PAIS text column of up to 60 characters. It is read-only here and has
        /// no entry in the column map.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "DescPais")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "DescPais", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_FERIADO.GEO_PAIS.DESC_PAIS];IsMeasure[false]")]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_FERIADO.GEO_PAIS.DESC_PAIS")]
        public string DescPais
        {
            get { return _DescPais; }
            set
            {
                // An equal string leaves the field untouched and raises nothing.
                if (_DescPais != value)
                {
                    ValidateProperty("DescPais", value);
                    RaiseDataMemberChanging("DescPais");
                    _DescPais = value;
                    RaiseDataMemberChanged("DescPais");
                }
            }
        }
        /// <summary>
        /// DescPaisOnu is a second 60-character text column from GEO_PAIS. It is non-editable and
        /// unmapped, like DescPais.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "DescPaisOnu")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "DescPaisOnu", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_FERIADO.GEO_PAIS.DESC_PAIS_ONU];IsMeasure[false]")]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_FERIADO.GEO_PAIS.DESC_PAIS_ONU")]
        public string DescPaisOnu
        {
            get { return _DescPaisOnu; }
            set
            {
                if (_DescPaisOnu != value)
                {
                    ValidateProperty("DescPaisOnu", value);
                    RaiseDataMemberChanging("DescPaisOnu");
                    _DescPaisOnu = value;
                    RaiseDataMemberChanged("DescPaisOnu");
                }
            }
        }
        /// <summary>
        /// DescUf is a 60-character text column from GEO_UNIDADE_FEDERACAO, nullable, read-only and
        /// not mapped.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "DescUf")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "DescUf", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_FERIADO.GEO_UNIDADE_FEDERACAO.DESC_UF];IsMeasure[false]")]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_FERIADO.GEO_UNIDADE_FEDERACAO.DESC_UF")]
        public string DescUf
        {
            get { return _DescUf; }
            set
            {
                // Same guard as the other joined columns: assigning the current text is ignored.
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
        /// IdBeltaroLocal maps to ID_BELTARO_LOCAL and is editable and nullable. Like the other
        /// nullable ids it carries no XmlAttribute, because XmlSerializer does not accept that
        /// attribute on nullable value types.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "IdBeltaroLocal")]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdBeltaroLocal", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_FERIADO.ID_BELTARO_LOCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_FERIADO.ID_BELTARO_LOCAL")]
        public int? IdBeltaroLocal
        {
            get { return _IdBeltaroLocal; }
            set
            {
                // The comparison on int? is lifted. Going from null to 5 is a change, null to null
                // is not, and 5 to null is a change.
                if (_IdBeltaroLocal != value)
                {
                    // The boxed value can be null here, so validation has to cope with a missing
                    // value for this column.
                    ValidateProperty("IdBeltaroLocal", value);
                    RaiseDataMemberChanging("IdBeltaroLocal");
                    _IdBeltaroLocal = value;
                    RaiseDataMemberChanged("IdBeltaroLocal");
                }
            }
        }
        /// <summary>
        /// IdFeriado is the identity of the row. It is marked [Key], is named in the class-level
        /// PrimaryKeys, and is the only map entry with IsKey true. With DataMember IsRequired,
        /// DataContractSerializer rejects incoming data that omits it.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdFeriado")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Key()]
        [DataAnnotations.Display(Name = "IdFeriado", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_FERIADO.ID_FERIADO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_FERIADO.ID_FERIADO")]
        public int IdFeriado
        {
            get { return _IdFeriado; }
            set
            {
                // A new instance starts at 0, so assigning 0 before any other value is skipped and
                // raises no events.
                if (_IdFeriado != value)
                {
                    ValidateProperty("IdFeriado", value);
                    RaiseDataMemberChanging("IdFeriado");
                    // The key can change after construction. The ID_FERIADO map reads it from this
                    // property through Source "IdFeriado".
                    _IdFeriado = value;
                    RaiseDataMemberChanged("IdFeriado");
                }
            }
        }
        /// <summary>
        /// IdMunicipio holds ID_MUNICIPIO. It is nullable and editable, and its map entry has IsFK
        /// false.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "IdMunicipio")]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdMunicipio", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_FERIADO.ID_MUNICIPIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_FERIADO.ID_MUNICIPIO")]
        public int? IdMunicipio
        {
            get { return _IdMunicipio; }
            set
            {
                // Lifted int? comparison: clearing an already-null id does nothing, and any
                // transition between null and a number is a change.
                if (_IdMunicipio != value)
                {
                    ValidateProperty("IdMunicipio", value);
                    RaiseDataMemberChanging("IdMunicipio");
                    _IdMunicipio = value;
                    RaiseDataMemberChanged("IdMunicipio");
                }
            }
        }
        /// <summary>
        /// IdPais is a non-nullable short mapped to ID_PAIS, so it always holds a number in the
        /// range -32768 to 32767, and 0 until set. Unlike the nullable ids, it can be an XML
        /// attribute.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "IdPais")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdPais", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_FERIADO.ID_PAIS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_FERIADO.ID_PAIS")]
        public short IdPais
        {
            get { return _IdPais; }
            set
            {
                // On a fresh instance, writing 0 is ignored because the field already holds 0.
                if (_IdPais != value)
                {
                    ValidateProperty("IdPais", value);
                    RaiseDataMemberChanging("IdPais");
                    _IdPais = value;
                    RaiseDataMemberChanged("IdPais");
                }
            }
        }
        /// <summary>
        /// IdUf is a nullable short mapped to ID_UF, and is serialized as an XML element for the
        /// same reason as the other nullable ids.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "IdUf")]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdUf", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_FERIADO.ID_UF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_FERIADO.ID_UF")]
        public short? IdUf
        {
            get { return _IdUf; }
            set
            {
                // Lifted short? comparison: null to 3 passes, 3 to 3 and null to null do not.
                if (_IdUf != value)
                {
                    ValidateProperty("IdUf", value);
                    RaiseDataMemberChanging("IdUf");
                    _IdUf = value;
                    RaiseDataMemberChanged("IdUf");
                }
            }
        }
        /// <summary>
        /// IndicaTodoAno maps to INDICA_TODO_ANO. It is a non-nullable flag, and its
        /// FunctionalPoint sets ObjectClass to CheckBox.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "IndicaTodoAno")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IndicaTodoAno", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ExcludedAsFilter[false];FilterDataKey[FIN_FERIADO.INDICA_TODO_ANO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_FERIADO.INDICA_TODO_ANO")]
        public bool IndicaTodoAno
        {
            get { return _IndicaTodoAno; }
            set
            {
                // Since the default is false, setting false on a new instance raises nothing. Only
                // the first true produces events.
                if (_IndicaTodoAno != value)
                {
                    ValidateProperty("IndicaTodoAno", value);
                    RaiseDataMemberChanging("IndicaTodoAno");
                    _IndicaTodoAno = value;
                    RaiseDataMemberChanged("IndicaTodoAno");
                }
            }
        }
        /// <summary>
        /// SiglaMunicipio is a GEO_MUNICIPIO column, declared at 10 characters. It is non-editable
        /// and absent from the column map.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "SiglaMunicipio")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "SiglaMunicipio", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_FERIADO.GEO_MUNICIPIO.SIGLA_MUNICIPIO];IsMeasure[false]")]
        [BeltaroStringLength(10)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_FERIADO.GEO_MUNICIPIO.SIGLA_MUNICIPIO")]
        public string SiglaMunicipio
        {
            get { return _SiglaMunicipio; }
            set
            {
                // Assigning the same string leaves the field and listeners untouched.
                if (_SiglaMunicipio != value)
                {
                    ValidateProperty("SiglaMunicipio", value);
                    RaiseDataMemberChanging("SiglaMunicipio");
                    _SiglaMunicipio = value;
                    RaiseDataMemberChanged("SiglaMunicipio");
                }
            }
        }
        /// <summary>
        /// SiglaPais is a GEO_PAIS column of up to 5 characters, read-only here and unmapped.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "SiglaPais")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "SiglaPais", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[5:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_FERIADO.GEO_PAIS.SIGLA_PAIS];IsMeasure[false]")]
        [BeltaroStringLength(5)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_FERIADO.GEO_PAIS.SIGLA_PAIS")]
        public string SiglaPais
        {
            get { return _SiglaPais; }
            set
            {
                if (_SiglaPais != value)
                {
                    ValidateProperty("SiglaPais", value);
                    RaiseDataMemberChanging("SiglaPais");
                    _SiglaPais = value;
                    RaiseDataMemberChanged("SiglaPais");
                }
            }
        }
        /// <summary>
        /// SiglaUf is a GEO_UNIDADE_FEDERACAO column with a declared limit of 10 characters. It is
        /// read-only and unmapped, like the other joined fields.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "SiglaUf")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "SiglaUf", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[FIN_FERIADO.GEO_UNIDADE_FEDERACAO.SIGLA_UF];IsMeasure[false]")]
        [BeltaroStringLength(10)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_FERIADO.GEO_UNIDADE_FEDERACAO.SIGLA_UF")]
        public string SiglaUf
        {
            get { return _SiglaUf; }
            set
            {
                // Unchanged strings return early, before validation or notification.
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
        /// Starts from the base class's metadata list, ensures it has an entry for the
        /// BeltaroFederado.FIN_FERIADO entity set, and appends one property map per stored column
        /// to that entry.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base list is extended in place and returned, so any entries the base class
            // produced are kept.
            var ret = base.CreateMetaDataMaps();
            // The lookup is by qualified entity set name. If the base class already registered
            // FIN_FERIADO, the maps below are appended to that entry instead of a second entry
            // being created.
            var metadata = ret.Where(e => e.QualifiedEntitySetName == "BeltaroFederado.FIN_FERIADO").FirstOrDefault();
            if (metadata == null)
            {
                // The new entry ties the set name to the FIN_FERIADO type with CheckExistence
                // false, and it only reaches the result because it is added to ret on the next
                // line.
                metadata = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(FIN_FERIADO), QualifiedEntitySetName = "BeltaroFederado.FIN_FERIADO" };
                ret.Add(metadata);
            }
            // Each map pairs a view property (Source) with a column (Target). ID_FERIADO is the
            // only one with IsKey true, matching the [Key] on IdFeriado. All eight maps set
            // NoUpdatable false and IsFK false.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "FIN_FERIADO.ID_FERIADO", Source = "IdFeriado", Target = "ID_FERIADO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.FIN_FERIADO", RelationPropertyName = "FIN_FERIADO" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "FIN_FERIADO.DATA_FERIADO", Source = "DataFeriado", Target = "DATA_FERIADO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.FIN_FERIADO", RelationPropertyName = "FIN_FERIADO" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "FIN_FERIADO.DESC_FERIADO", Source = "DescFeriado", Target = "DESC_FERIADO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.FIN_FERIADO", RelationPropertyName = "FIN_FERIADO" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "FIN_FERIADO.INDICA_TODO_ANO", Source = "IndicaTodoAno", Target = "INDICA_TODO_ANO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.FIN_FERIADO", RelationPropertyName = "FIN_FERIADO" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "FIN_FERIADO.ID_PAIS", Source = "IdPais", Target = "ID_PAIS", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.FIN_FERIADO", RelationPropertyName = "FIN_FERIADO" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "FIN_FERIADO.ID_UF", Source = "IdUf", Target = "ID_UF", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.FIN_FERIADO", RelationPropertyName = "FIN_FERIADO" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "FIN_FERIADO.ID_MUNICIPIO", Source = "IdMunicipio", Target = "ID_MUNICIPIO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.FIN_FERIADO", RelationPropertyName = "FIN_FERIADO" });
            // The map list ends with eight stored columns. The eleven properties read through the
            // GEO_* relations have no entry here.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "FIN_FERIADO.ID_BELTARO_LOCAL", Source = "IdBeltaroLocal", Target = "ID_BELTARO_LOCAL", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.FIN_FERIADO", RelationPropertyName = "FIN_FERIADO" });
            // The same list object that came from the base class is returned, now holding the
            // FIN_FERIADO entry and its maps.
            return ret;
        }
    }
}
