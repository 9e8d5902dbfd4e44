/*
 * Models one flattened row of LCF_CLASSIFICACAO_SERVICO together with columns read from the
 * related LCF_CLASSIF_FISCAL_SERVICO and GEO_MUNICIPIO entities, as the EdmKey paths on each
 * property show. Every property setter follows the same path: skip if the value is unchanged,
 * validate, raise the changing notification, store, then raise the changed notification.
 * CreateMetaDataMaps maps only four properties (the key, IdMunicipio, CodServico and
 * IdClassifFiscal) back to table columns, so the joined descriptive fields are carried for display
 * and filtering but never written. The class holds no child collections, which is why the
 * flattening and reset hooks are trivial.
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

namespace Beltaro.Adm.Apoio.Federado.BV.ClassificacaoServico
{
    ///<summary>
    ///Beltaro.Adm.Apoio.Federado.BV.ClassificacaoServico.LcfClassificacaoServicoParentComposition implementation of entity view (over LCF_CLASSIFICACAO_SERVICO)
    ///</summary>
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];CompositionHierarchy[LcfClassificacaoServicoParentComposition];IsOlap[false];IsAggregationView[false];ReadOnly[false];EdmEntityName[LCF_CLASSIFICACAO_SERVICO];EntityRelations[GEO_MUNICIPIO(GEO_MUNICIPIO)#LCF_CLASSIF_FISCAL_SERVICO(LCF_CLASSIF_FISCAL_SERVICO)];EdmParentEntityName[LCF_CLASSIF_FISCAL_SERVICO];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "LCF_CLASSIFICACAO_SERVICO.ID_CLASSIF_FISCAL_SERVICO_MUN", IsUpdatable = false, EdmName = "Beltaro.Federado.BM.BeltaroFederado")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Adm.Apoio.Federado.BV.ClassificacaoServico.LcfClassificacaoServicoParentComposition")]
    [Serializable]
    [DataContract(IsReference = false, Name = "LcfClassificacaoServicoParentComposition")]
    public partial class LcfClassificacaoServicoParentComposition : Beltaro.Data.Entity
    {
        /// <summary>
        /// Returns a one-element list holding this instance, because the view has no detail
        /// entities to add; callers always get exactly one item.
        /// </summary>
        public virtual List<Object> GetFlatEntities()
        {
            List<Object> ret = new List<Object> { this };
            return ret;
        }

        /// <summary>
        /// Intentionally empty: there are no detail collections to clear, so an override that adds
        /// details must also reset them here.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// Backing fields start at their type defaults: string fields are null and numeric fields
        /// are 0 until a setter or deserialization assigns them.
        /// </summary>
        private string _CodClassifFiscal;
        private string _CodExTipi;
        private string _CodMunicipioIbge;
        private string _CodServico;
        private string _DescClassifFiscal;
        private string _DescMunicipio;
        /// <summary>
        /// Both identifiers are short, so values above 32767 cannot be held; the key field below
        /// uses the same type.
        /// </summary>
        private short _IdClassifFiscal;
        private short _IdClassifFiscalServicoMun;
        /// <summary>
        /// The municipality id is an int, unlike the two short classification ids, and stays 0
        /// until set.
        /// </summary>
        private int _IdMunicipio;
        private string _SiglaMunicipio;

        /// <summary>
        /// Read-only code taken through the LCF_CLASSIF_FISCAL_SERVICO relation (EdmKey path),
        /// limited to 20 characters; it has no entry in CreateMetaDataMaps, so changing it is never
        /// persisted.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "CodClassifFiscal")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "CodClassifFiscal", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[20:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_CLASSIFICACAO_SERVICO.LCF_CLASSIF_FISCAL_SERVICO.COD_CLASSIF_FISCAL];IsMeasure[false]")]
        [BeltaroStringLength(20)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_CLASSIFICACAO_SERVICO.LCF_CLASSIF_FISCAL_SERVICO.COD_CLASSIF_FISCAL")]
        public string CodClassifFiscal
        {
            get { return _CodClassifFiscal; }
            set
            {
                // String inequality here is an ordinal value comparison, so assigning an equal
                // string, or null over null, does nothing: no validation and no notifications.
                if (_CodClassifFiscal != value)
                {
                    // Validation runs before any notification or assignment, so if it rejects the
                    // value by throwing, the field keeps its old value and no change events are
                    // raised.
                    ValidateProperty("CodClassifFiscal", value);
                    // The changing notification is raised while the field still holds the old
                    // value, and the changed notification only after the store, so listeners see
                    // before and after states in that order.
                    RaiseDataMemberChanging("CodClassifFiscal");
                    _CodClassifFiscal = value;
                    RaiseDataMemberChanged("CodClassifFiscal");
                }
            }
        }
        /// <summary>
        /// Three-character code from the LCF_CLASSIF_FISCAL_SERVICO relation; read-only and
        /// unmapped, so it is only filled by reads.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "CodExTipi")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "CodExTipi", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[3:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_CLASSIFICACAO_SERVICO.LCF_CLASSIF_FISCAL_SERVICO.COD_EX_TIPI];IsMeasure[false]")]
        [BeltaroStringLength(3)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_CLASSIFICACAO_SERVICO.LCF_CLASSIF_FISCAL_SERVICO.COD_EX_TIPI")]
        public string CodExTipi
        {
            // Returns the stored value as-is, null when never set.
            get { return _CodExTipi; }
            set
            {
                // Same guard as the other setters: only a different value triggers validation and
                // notification.
                if (_CodExTipi != value)
                {
                    ValidateProperty("CodExTipi", value);
                    RaiseDataMemberChanging("CodExTipi");
                    _CodExTipi = value;
                    RaiseDataMemberChanged("CodExTipi");
                }
            }
        }
        /// <summary>
        /// Ten-character code joined from GEO_MUNICIPIO rather than from this table; not editable
        /// and not mapped for writes.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "CodMunicipioIbge")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "CodMunicipioIbge", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_CLASSIFICACAO_SERVICO.GEO_MUNICIPIO.COD_MUNICIPIO_IBGE];IsMeasure[false]")]
        [BeltaroStringLength(10)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_CLASSIFICACAO_SERVICO.GEO_MUNICIPIO.COD_MUNICIPIO_IBGE")]
        public string CodMunicipioIbge
        {
            get { return _CodMunicipioIbge; }
            set
            {
                // An unchanged value returns early, so repeated assignments from a refresh cost
                // nothing.
                if (_CodMunicipioIbge != value)
                {
                    ValidateProperty("CodMunicipioIbge", value);
                    RaiseDataMemberChanging("CodMunicipioIbge");
                    _CodMunicipioIbge = value;
                    RaiseDataMemberChanged("CodMunicipioIbge");
                }
            }
        }
        /// <summary>
        /// One of the view's own table columns: editable, up to 20 characters, and mapped to
        /// COD_SERVICO in CreateMetaDataMaps, so edits here are the ones that reach the table.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "CodServico")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "CodServico", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[20:0];IsEditable[true];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_CLASSIFICACAO_SERVICO.COD_SERVICO];IsMeasure[false]")]
        [BeltaroStringLength(20)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_CLASSIFICACAO_SERVICO.COD_SERVICO")]
        public string CodServico
        {
            get { return _CodServico; }
            set
            {
                // Null and non-null strings compare as different, so clearing a set code still
                // validates and notifies.
                if (_CodServico != value)
                {
                    ValidateProperty("CodServico", value);
                    RaiseDataMemberChanging("CodServico");
                    _CodServico = value;
                    RaiseDataMemberChanged("CodServico");
                }
            }
        }
        /// <summary>
        /// Sixty-character description from LCF_CLASSIF_FISCAL_SERVICO; display-only, with no write
        /// mapping.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "DescClassifFiscal")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "DescClassifFiscal", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_CLASSIFICACAO_SERVICO.LCF_CLASSIF_FISCAL_SERVICO.DESC_CLASSIF_FISCAL];IsMeasure[false]")]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_CLASSIFICACAO_SERVICO.LCF_CLASSIF_FISCAL_SERVICO.DESC_CLASSIF_FISCAL")]
        public string DescClassifFiscal
        {
            get { return _DescClassifFiscal; }
            set
            {
                // Skips work for an identical value, matching the pattern of every other property.
                if (_DescClassifFiscal != value)
                {
                    ValidateProperty("DescClassifFiscal", value);
                    RaiseDataMemberChanging("DescClassifFiscal");
                    _DescClassifFiscal = value;
                    RaiseDataMemberChanged("DescClassifFiscal");
                }
            }
        }
        /// <summary>
        /// Sixty-character description joined from GEO_MUNICIPIO; read-only and not mapped back.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "DescMunicipio")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "DescMunicipio", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_CLASSIFICACAO_SERVICO.GEO_MUNICIPIO.DESC_MUNICIPIO];IsMeasure[false]")]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_CLASSIFICACAO_SERVICO.GEO_MUNICIPIO.DESC_MUNICIPIO")]
        public string DescMunicipio
        {
            get { return _DescMunicipio; }
            set
            {
                // Change detection here keeps notifications limited to real differences.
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
        /// Own non-nullable column mapped to ID_CLASSIF_FISCAL; as a short it defaults to 0, and a
        /// 0 stays unchanged on assignment of 0 because the guard below sees no difference.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "IdClassifFiscal")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdClassifFiscal", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_CLASSIFICACAO_SERVICO.ID_CLASSIF_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_CLASSIFICACAO_SERVICO.ID_CLASSIF_FISCAL")]
        public short IdClassifFiscal
        {
            get { return _IdClassifFiscal; }
            set
            {
                // Value-type comparison: assigning the current number is a no-op, so e.g. setting
                // 5 twice raises events only once.
                if (_IdClassifFiscal != value)
                {
                    ValidateProperty("IdClassifFiscal", value);
                    RaiseDataMemberChanging("IdClassifFiscal");
                    _IdClassifFiscal = value;
                    RaiseDataMemberChanged("IdClassifFiscal");
                }
            }
        }
        /// <summary>
        /// Primary key of the view: marked IsRequired for data contracts, Key for annotations,
        /// named in PrimaryKeys on the class, and mapped with IsKey = true in CreateMetaDataMaps.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdClassifFiscalServicoMun")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Key()]
        [DataAnnotations.Display(Name = "IdClassifFiscalServicoMun", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_CLASSIFICACAO_SERVICO.ID_CLASSIF_FISCAL_SERVICO_MUN];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_CLASSIFICACAO_SERVICO.ID_CLASSIF_FISCAL_SERVICO_MUN")]
        public short IdClassifFiscalServicoMun
        {
            get { return _IdClassifFiscalServicoMun; }
            set
            {
                // Changing the key follows the same validate-then-notify order as any other
                // property; nothing here blocks editing an existing key.
                if (_IdClassifFiscalServicoMun != value)
                {
                    ValidateProperty("IdClassifFiscalServicoMun", value);
                    RaiseDataMemberChanging("IdClassifFiscalServicoMun");
                    _IdClassifFiscalServicoMun = value;
                    RaiseDataMemberChanged("IdClassifFiscalServicoMun");
                }
            }
        }
        /// <summary>
        /// Own column mapped to ID_MUNICIPIO; the joined GEO_MUNICIPIO fields (code, description,
        /// abbreviation) are separate properties and are not refreshed when this id changes.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "IdMunicipio")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "IdMunicipio", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];IsAutomaticSequency[false];IsNull[false];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_CLASSIFICACAO_SERVICO.ID_MUNICIPIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_CLASSIFICACAO_SERVICO.ID_MUNICIPIO")]
        public int IdMunicipio
        {
            get { return _IdMunicipio; }
            set
            {
                // Only a different id reaches validation and the change events.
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
        /// Ten-character abbreviation from GEO_MUNICIPIO; not editable and absent from the write
        /// mapping.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "SiglaMunicipio")]
        [XmlAttribute]
        [DataAnnotations.Editable(false)]
        [DataAnnotations.Display(Name = "SiglaMunicipio", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[false];IsAutomaticSequency[false];IsNull[true];DomainName[];DefaultValue[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_CLASSIFICACAO_SERVICO.GEO_MUNICIPIO.SIGLA_MUNICIPIO];IsMeasure[false]")]
        [BeltaroStringLength(10)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_CLASSIFICACAO_SERVICO.GEO_MUNICIPIO.SIGLA_MUNICIPIO")]
        public string SiglaMunicipio
        {
            get { return _SiglaMunicipio; }
            set
            {
                // Same equality guard as the other string properties, ordinal and null-aware.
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
        /// Extends the base metadata list with the column mappings for this table, reusing an
        /// existing entry for the entity set when the base already produced one.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base result is the list that gets returned, so mappings added here accumulate on
            // top of whatever the base supplied.
            var ret = base.CreateMetaDataMaps();
            // FirstOrDefault gives the first entry for the entity set, or null when none exists
            // yet, which selects the creation branch below.
            var metadata = ret.Where(e => e.QualifiedEntitySetName == "BeltaroFederado.LCF_CLASSIFICACAO_SERVICO").FirstOrDefault();
            if (metadata == null)
            {
                // A new entry points at the LCF_CLASSIFICACAO_SERVICO type with existence checking
                // turned off, and is appended so later lookups find it.
                metadata = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(LCF_CLASSIFICACAO_SERVICO), QualifiedEntitySetName = "BeltaroFederado.LCF_CLASSIFICACAO_SERVICO" };
                ret.Add(metadata);
            }
            // The key mapping: IdClassifFiscalServicoMun goes to ID_CLASSIF_FISCAL_SERVICO_MUN
            // with IsKey true, the only map entry marked as key.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_CLASSIFICACAO_SERVICO.ID_CLASSIF_FISCAL_SERVICO_MUN", Source = "IdClassifFiscalServicoMun", Target = "ID_CLASSIF_FISCAL_SERVICO_MUN", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_CLASSIFICACAO_SERVICO", RelationPropertyName = "LCF_CLASSIFICACAO_SERVICO" });
            // Plain column mapping, neither key nor foreign key, from IdMunicipio to ID_MUNICIPIO.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_CLASSIFICACAO_SERVICO.ID_MUNICIPIO", Source = "IdMunicipio", Target = "ID_MUNICIPIO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_CLASSIFICACAO_SERVICO", RelationPropertyName = "LCF_CLASSIFICACAO_SERVICO" });
            // Maps the editable CodServico string to COD_SERVICO.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_CLASSIFICACAO_SERVICO.COD_SERVICO", Source = "CodServico", Target = "COD_SERVICO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_CLASSIFICACAO_SERVICO", RelationPropertyName = "LCF_CLASSIFICACAO_SERVICO" });
            // Maps IdClassifFiscal to ID_CLASSIF_FISCAL as a plain column, IsFK false like the
            // others.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_CLASSIFICACAO_SERVICO.ID_CLASSIF_FISCAL", Source = "IdClassifFiscal", Target = "ID_CLASSIF_FISCAL", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_CLASSIFICACAO_SERVICO", RelationPropertyName = "LCF_CLASSIFICACAO_SERVICO" });
            // Returns the same list instance from the base call, now holding the four added
            // property maps.
            return ret;
        }
    }
}
