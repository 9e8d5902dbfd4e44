/*
 * Exposes one row of GEO_UNIDADE_FEDERACAO, plus columns read through its GEO_PAIS relation, as a
 * serializable entity whose detail list LcfIcmsInterestadualList holds the interstate ICMS rows
 * whose IdUfOrigem equals IdUf. Each scalar property setter does nothing when the value is
 * unchanged; otherwise it validates, raises a changing notice, stores the value and raises a
 * changed notice. FillDetails loads the detail list only while it is null or empty, ResetDetails
 * empties it so the next FillDetails queries again, and GetFlatEntities walks the loaded tree.
 * CreateMetaDataMaps tells the persistence layer which properties map to which columns, and only
 * the table's own columns are included.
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
    ///Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms.GeoUnidadeFederacao implementation of entity view (over GEO_UNIDADE_FEDERACAO)
    ///</summary>
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];CompositionHierarchy[GeoUnidadeFederacao#LcfIcmsInterestadual];IsOlap[false];IsAggregationView[false];ReadOnly[false];EdmEntityName[GEO_UNIDADE_FEDERACAO];EntityRelations[GEO_PAIS(GEO_PAIS)];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "GEO_UNIDADE_FEDERACAO.ID_UF", IsUpdatable = false, EdmName = "Beltaro.Federado.BM.BeltaroFederado")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms.GeoUnidadeFederacao")]
    [Serializable]
    [DataContract(IsReference = false, Name = "GeoUnidadeFederacao")]
    public partial class GeoUnidadeFederacao : Beltaro.Data.Entity
    {
        /// <summary>
        /// Builds a flat list of this state followed by the flat list of each loaded detail row, in
        /// list order. For example, a state with two detail rows that each flatten to themselves
        /// yields [state, row1, row2]. Nothing is loaded here, so rows that FillDetails never
        /// fetched are absent.
        /// </summary>
        public virtual List<Object> GetFlatEntities()
        {
            // The state itself always comes first, so a caller can take element zero as the root.
            List<Object> ret = new List<Object> { this };
            // The list has no initializer and stays null until FillDetails, ResetDetails or a
            // caller assigns it; in that case the result is just [this].
            if (LcfIcmsInterestadualList != null) foreach (var item in LcfIcmsInterestadualList) ret.AddRange(item.GetFlatEntities());
            return ret;
        }

        /// <summary>
        /// Sets the detail list to empty rather than null, so GetFlatEntities returns only the
        /// state and the next FillDetails call passes its null-or-empty test and reloads from the
        /// context.
        /// </summary>
        public virtual void ResetDetails()
        {
            // A new list is assigned instead of clearing the old one because the property is an
            // IEnumerable with no Clear, and any sequence a caller still holds is left as it was.
            LcfIcmsInterestadualList = new List<LcfIcmsInterestadual>();
        }

        /// <summary>
        /// Backing fields for the change-notifying properties below; writing a field directly skips
        /// validation and both notifications.
        /// </summary>
        private string _CodPaisBc;
        private string _CodPaisSiscomex;
        private string _CodUfIbge;
        private string _DescPais;
        private string _DescPaisOnu;
        private string _DescUf;
        /// <summary>
        /// IdPais and IdUf are non-nullable shorts, so a new instance starts at 0 for both rather
        /// than at null.
        /// </summary>
        private short _IdPais;
        /// <summary>
        /// IdUf is the key; FillDetails filters on IdUfOrigem == IdUf and AdjustHierarchyForSaving
        /// compares IdUfOrigem with it.
        /// </summary>
        private short _IdUf;
        private bool _Inativo;
        private short? _LxCodigoIdioma;
        private string _SiglaPais;
        private string _SiglaUf;

        /// <summary>
        /// Read-only country column reached through GEO_PAIS, capped at 5 characters; it is not
        /// among the properties mapped in CreateMetaDataMaps, so a value set here is never written
        /// to a column.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "CodPaisBc")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "CodPaisBc", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[5:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[GEO_UNIDADE_FEDERACAO.GEO_PAIS.COD_PAIS_BC];IsMeasure[false]")]
        [BeltaroStringLength(5)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GEO_UNIDADE_FEDERACAO.GEO_PAIS.COD_PAIS_BC")]
        public string CodPaisBc
        {
            get { return _CodPaisBc; }
            set
            {
                // String != compares by value, so assigning equal text held in another instance
                // raises nothing, while null and the empty string count as different.
                if (_CodPaisBc != value)
                {
                    // Validation runs before any notification or assignment, so it sees the
                    // proposed value while the field still holds the old one.
                    ValidateProperty("CodPaisBc", value);
                    // The changing notice is raised before the field is written, so listeners can
                    // still read the previous value; the changed notice follows the assignment.
                    RaiseDataMemberChanging("CodPaisBc");
                    _CodPaisBc = value;
                    RaiseDataMemberChanged("CodPaisBc");
                }
            }
        }
        /// <summary>
        /// Another read-only country column from GEO_PAIS, 5 characters at most, and it is also
        /// left out of the column maps.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "CodPaisSiscomex")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "CodPaisSiscomex", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[5:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[GEO_UNIDADE_FEDERACAO.GEO_PAIS.COD_PAIS_SISCOMEX];IsMeasure[false]")]
        [BeltaroStringLength(5)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GEO_UNIDADE_FEDERACAO.GEO_PAIS.COD_PAIS_SISCOMEX")]
        public string CodPaisSiscomex
        {
            get { return _CodPaisSiscomex; }
            set
            {
                if (_CodPaisSiscomex != value)
                {
                    ValidateProperty("CodPaisSiscomex", value);
                    RaiseDataMemberChanging("CodPaisSiscomex");
                    _CodPaisSiscomex = value;
                    RaiseDataMemberChanged("CodPaisSiscomex");
                }
            }
        }
        /// <summary>
        /// Editable state column of at most 3 characters; unlike the country columns it is mapped
        /// to COD_UF_IBGE in CreateMetaDataMaps.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "CodUfIbge")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "CodUfIbge", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[GEO_UNIDADE_FEDERACAO.COD_UF_IBGE];IsMeasure[false]")]
        [BeltaroStringLength(3)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GEO_UNIDADE_FEDERACAO.COD_UF_IBGE")]
        public string CodUfIbge
        {
            get { return _CodUfIbge; }
            set
            {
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
        /// Read-only country description from GEO_PAIS, up to 60 characters, and not part of the
        /// column maps.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "DescPais")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "DescPais", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[GEO_UNIDADE_FEDERACAO.GEO_PAIS.DESC_PAIS];IsMeasure[false]")]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GEO_UNIDADE_FEDERACAO.GEO_PAIS.DESC_PAIS")]
        public string DescPais
        {
            get { return _DescPais; }
            set
            {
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
        /// Also read-only and taken from GEO_PAIS, up to 60 characters, and not written back by the
        /// column maps.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "DescPaisOnu")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "DescPaisOnu", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[GEO_UNIDADE_FEDERACAO.GEO_PAIS.DESC_PAIS_ONU];IsMeasure[false]")]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GEO_UNIDADE_FEDERACAO.GEO_PAIS.DESC_PAIS_ONU")]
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
        /// Editable state description of up to 60 characters, mapped to DESC_UF.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "DescUf")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "DescUf", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[GEO_UNIDADE_FEDERACAO.DESC_UF];IsMeasure[false]")]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GEO_UNIDADE_FEDERACAO.DESC_UF")]
        public string DescUf
        {
            get { return _DescUf; }
            set
            {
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
        /// Editable and mapped to ID_PAIS; it is not marked as a key, so changing it does not
        /// affect how FillDetails or AdjustHierarchyForSaving match detail rows.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "IdPais")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdPais", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[GEO_UNIDADE_FEDERACAO.ID_PAIS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GEO_UNIDADE_FEDERACAO.ID_PAIS")]
        public short IdPais
        {
            get { return _IdPais; }
            set
            {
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
        /// IsRequired makes the data contract serializer reject a payload that lacks IdUf instead
        /// of leaving it at 0; together with the Key attribute this is the only property that
        /// identifies the row.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdUf")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Key()]
        [DataAnnotations.Display(Name = "IdUf", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GEO_UNIDADE_FEDERACAO.ID_UF")]
        public short IdUf
        {
            get { return _IdUf; }
            set
            {
                // Changing IdUf after the detail list is loaded does not reload it, because
                // FillDetails skips a non-empty list, so the list keeps rows that belong to the
                // old key until ResetDetails is called.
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
        /// Shown as a check box; being a plain bool it can never be null and starts as false.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "Inativo")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "Inativo", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ExcludedAsFilter[false];FilterDataKey[GEO_UNIDADE_FEDERACAO.INATIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GEO_UNIDADE_FEDERACAO.INATIVO")]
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
        /// The only scalar property without XmlAttribute, because XmlSerializer does not accept
        /// XmlAttribute on a Nullable&lt;short&gt;; it is written as an element instead, and null
        /// stays a valid value.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "LxCodigoIdioma")]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "LxCodigoIdioma", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[GEO_UNIDADE_FEDERACAO.LX_CODIGO_IDIOMA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GEO_UNIDADE_FEDERACAO.LX_CODIGO_IDIOMA")]
        public short? LxCodigoIdioma
        {
            get { return _LxCodigoIdioma; }
            set
            {
                // The lifted != on short? treats null and 0 as different, so moving between them
                // still validates and notifies.
                if (_LxCodigoIdioma != value)
                {
                    ValidateProperty("LxCodigoIdioma", value);
                    RaiseDataMemberChanging("LxCodigoIdioma");
                    _LxCodigoIdioma = value;
                    RaiseDataMemberChanged("LxCodigoIdioma");
                }
            }
        }
        /// <summary>
        /// Read-only country abbreviation from GEO_PAIS, up to 5 characters, and not included in
        /// the column maps.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "SiglaPais")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "SiglaPais", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[5:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[GEO_UNIDADE_FEDERACAO.GEO_PAIS.SIGLA_PAIS];IsMeasure[false]")]
        [BeltaroStringLength(5)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GEO_UNIDADE_FEDERACAO.GEO_PAIS.SIGLA_PAIS")]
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
        /// Editable state abbreviation of up to 10 characters, mapped to SIGLA_UF.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "SiglaUf")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "SiglaUf", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[GEO_UNIDADE_FEDERACAO.SIGLA_UF];IsMeasure[false]")]
        [BeltaroStringLength(10)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GEO_UNIDADE_FEDERACAO.SIGLA_UF")]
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
        /// The detail list is sent through the data contract but excluded from XML, and it is
        /// hidden from generated UI fields. As an auto-property it raises no change notifications,
        /// and AdjustHierarchyForSaving links these rows to the state through change set
        /// associations rather than through this property.
        /// </summary>
        [DataMember(Name = "LcfIcmsInterestadualList")]
        [XmlIgnore]
        [DataAnnotations.Display(AutoGenerateField = false)]
        public IEnumerable<LcfIcmsInterestadual> LcfIcmsInterestadualList { get; set; }

        /// <summary>
        /// Extends the base metadata list with this view's column maps and returns that same list.
        /// It reuses an existing entry for BeltaroFederado.GEO_UNIDADE_FEDERACAO when the base list
        /// has one, and creates one otherwise.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var ret = base.CreateMetaDataMaps();
            // If the base list holds more than one entry with this set name, only the first gets
            // the maps below.
            var metadata = ret.Where(e => e.QualifiedEntitySetName == "BeltaroFederado.GEO_UNIDADE_FEDERACAO").FirstOrDefault();
            if (metadata == null)
            {
                // The entry created here sets CheckExistence to false; an entry found in the base
                // list keeps whatever settings it already had.
                metadata = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(GEO_UNIDADE_FEDERACAO), QualifiedEntitySetName = "BeltaroFederado.GEO_UNIDADE_FEDERACAO" };
                ret.Add(metadata);
            }
            // IdUf is the only map flagged IsKey, matching the Key attribute on the property. No
            // map is flagged IsFK, IdPais included.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "GEO_UNIDADE_FEDERACAO.ID_UF", Source = "IdUf", Target = "ID_UF", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.GEO_UNIDADE_FEDERACAO", RelationPropertyName = "GEO_UNIDADE_FEDERACAO" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "GEO_UNIDADE_FEDERACAO.DESC_UF", Source = "DescUf", Target = "DESC_UF", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.GEO_UNIDADE_FEDERACAO", RelationPropertyName = "GEO_UNIDADE_FEDERACAO" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "GEO_UNIDADE_FEDERACAO.SIGLA_UF", Source = "SiglaUf", Target = "SIGLA_UF", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.GEO_UNIDADE_FEDERACAO", RelationPropertyName = "GEO_UNIDADE_FEDERACAO" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "GEO_UNIDADE_FEDERACAO.ID_PAIS", Source = "IdPais", Target = "ID_PAIS", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.GEO_UNIDADE_FEDERACAO", RelationPropertyName = "GEO_UNIDADE_FEDERACAO" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "GEO_UNIDADE_FEDERACAO.LX_CODIGO_IDIOMA", Source = "LxCodigoIdioma", Target = "LX_CODIGO_IDIOMA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.GEO_UNIDADE_FEDERACAO", RelationPropertyName = "GEO_UNIDADE_FEDERACAO" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "GEO_UNIDADE_FEDERACAO.INATIVO", Source = "Inativo", Target = "INATIVO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.GEO_UNIDADE_FEDERACAO", RelationPropertyName = "GEO_UNIDADE_FEDERACAO" });
            // The seven maps end here; the GEO_PAIS values (CodPaisBc, CodPaisSiscomex, DescPais,
            // DescPaisOnu, SiglaPais) have no map, so this entity only reads them and never stores
            // them.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "GEO_UNIDADE_FEDERACAO.COD_UF_IBGE", Source = "CodUfIbge", Target = "COD_UF_IBGE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.GEO_UNIDADE_FEDERACAO", RelationPropertyName = "GEO_UNIDADE_FEDERACAO" });
            // The same list passed in from the base is returned, now holding the maps for this
            // entity set.
            return ret;
        }
    }
}
