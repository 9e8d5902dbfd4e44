/*
 * Defines an entity view over tax regime rows for the BeltaroFederado model. The properties hold
 * the row's codes, description, inactive flag and country fields, and the attributes describe how
 * each one is serialized, shown and filtered. Every property setter follows one guarded sequence:
 * compare with the stored value, validate, raise a changing notification, store, then raise a
 * changed notification. CreateMetaDataMaps extends the base class's metadata with a map from six
 * of those properties to columns of LCF_REGIME_TRIBUTARIO, with the country id mapped as a foreign
 * key into GEO_PAIS. The two country text properties appear only through lookup attributes and are
 * left out of that map.
 */
using System;
using System.ComponentModel.Composition;
using System.Linq;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Federado.BM;
using Beltaro.Tools;
using System.Runtime.Serialization;
using DataAnnotations = System.ComponentModel.DataAnnotations;

namespace Beltaro.Adm.Apoio.Federado.BV.RegimeTributario
{
    ///<summary>
    ///Beltaro.Adm.Apoio.Federado.BV.RegimeTributario.LcfRegimeTributario implementation of entity view
    ///</summary>
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LcfRegimeTributario];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LCF_REGIME_TRIBUTARIO];EntityRelations[GEO_PAIS(GEO_PAIS)#GEO_MOEDA_INDICADOR(GEO_MOEDA_INDICADOR)];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO", IsUpdatable = false, EdmName = "Beltaro.Federado.BM.BeltaroFederado")]
    [Export(typeof (object))]
    [ExportMetadata("ImplementationName", "Beltaro.Adm.Apoio.Federado.BV.RegimeTributario.LcfRegimeTributario")]
    [Serializable]
    [DataContract(IsReference = false, Name = "LcfRegimeTributario")]
    public class LcfRegimeTributario : Beltaro.Data.Entity
    {
        /// <summary>
        /// Returns a new list holding only this instance, since the entity has no child entities to
        /// flatten; callers always get exactly one element.
        /// </summary>
        public virtual System.Collections.Generic.List<Object> GetFlatEntities()
        {
            System.Collections.Generic.List<Object> ret = new System.Collections.Generic.List<Object> {this};
            return ret;
        }

        /// <summary>
        /// The body is empty, so calling it changes no state on this entity.
        /// </summary>
        public virtual void ResetDetails()
        {
            
        }
        /// <summary>
        /// Backing fields read and written only through the properties below. Until assigned, the
        /// strings are null, the shorts are 0 and the flag is false.
        /// </summary>
        private string _CodRegimeTributacao;
        private string _CodRegTribNfe;
        private string _DescPais;
        private string _DescRegimeTributacao;
        private short _IdPais;
        private short _IdRegimeTributario;
        private bool _Inativo;
        private string _SiglaPais;

        /// <summary>
        /// Serialized as a required data member and as an XML attribute; FilterDataKey ties
        /// filtering on this value to the COD_REGIME_TRIBUTACAO column.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "CodRegimeTributacao")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "Código Regime Tributário", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_REGIME_TRIBUTARIO.COD_REGIME_TRIBUTACAO];IsMeasure[false]")]
        [BeltaroStringLength(5)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_REGIME_TRIBUTARIO.COD_REGIME_TRIBUTACAO")]
        public string CodRegimeTributacao
        {
            // BeltaroStringLength limits this code to 5 characters, matching Precision[5:0].
            get { return _CodRegimeTributacao; }

            // Each setter below uses the same order: skip, validate, Changing, store, Changed.
            // Nothing happens unless the value really differs.
            set
            {
                // String inequality here compares contents, not references, so assigning an equal
                // string raises nothing; null and an empty string still count as different.
                if (_CodRegimeTributacao != value)
                {
                    // Validation runs before anything is changed, so if it throws, the field and
                    // both notifications are left untouched.
                    ValidateProperty("CodRegimeTributacao", value);
                    // Changing fires while the field still holds the old value and Changed fires
                    // after the store, so listeners can see both states in turn.
                    RaiseDataMemberChanging("CodRegimeTributacao");
                    _CodRegimeTributacao = value;
                    RaiseDataMemberChanged("CodRegimeTributacao");
                }
            }
        }
        #region
        /// <summary>
        /// Required data member holding a one-character code (Precision 1:0), filtered through the
        /// COD_REG_TRIB_NFE column.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "CodRegTribNfe")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "Nfe Código Regime Tributário", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_REGIME_TRIBUTARIO.COD_REG_TRIB_NFE];IsMeasure[false]")]
        [BeltaroStringLength(1)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_REGIME_TRIBUTARIO.COD_REG_TRIB_NFE")]
        public string CodRegTribNfe
        {
            // BeltaroStringLength limits this code to a single character. Display Order 1 puts it
            // ahead of CodRegimeTributacao at 2 in generated forms.
            get { return _CodRegTribNfe; }

            // Same guarded sequence as CodRegimeTributacao: an equal value, including null over
            // null, triggers neither validation nor notifications.
            set
            {
                if (_CodRegTribNfe != value)
                {
                    ValidateProperty("CodRegTribNfe", value);
                    RaiseDataMemberChanging("CodRegTribNfe");
                    _CodRegTribNfe = value;
                    RaiseDataMemberChanged("CodRegTribNfe");
                }
            }
        }
        /// <summary>
        /// Country name chosen through the LookUpGeoPais lookup. Its FilterDataKey and EdmKey go
        /// through the GEO_PAIS relation rather than a column of LCF_REGIME_TRIBUTARIO, and
        /// CreateMetaDataMaps adds no property map for it.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "DescPais")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "País", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGeoPais];LookUpTitle[Seleção de (País)];LookUpQuery[executeLookUpGeoPais];LookUpFinalize[finalizeLookUpGeoPais];LookUpDisplayColumns[{""SiglaPais"" : ""Sigla do País"", ""DescPais"" : ""País"", ""IdPais"" : ""Id""}];LookUpColumns[{""SiglaPais"" : true, ""DescPais"" : true, ""IdPais"" : false}];FilterDataKey[LCF_REGIME_TRIBUTARIO.GEO_PAIS.DESC_PAIS];IsMeasure[false]")]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#DescPais#false##60:0##País#1#true##::LookUpGeoPais##false#false#GEO_PAIS#GEO_PAIS#Beltaro.Adm.Apoio.Federado.BV.RegimeTributario#IQueryable###true#false", EdmKey = "LCF_REGIME_TRIBUTARIO.GEO_PAIS.DESC_PAIS")]
        public string DescPais
        {
            get { return _DescPais; }

            // Setting this only updates the view's value with notifications; nothing in this class
            // changes IdPais or SiglaPais to match.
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
        /// Required 60-character description, shown third in generated forms and filtered through
        /// DESC_REGIME_TRIBUTACAO.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "DescRegimeTributacao")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "Descrição Regime Tributário", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_REGIME_TRIBUTARIO.DESC_REGIME_TRIBUTACAO];IsMeasure[false]")]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_REGIME_TRIBUTARIO.DESC_REGIME_TRIBUTACAO")]
        public string DescRegimeTributacao
        {
            get { return _DescRegimeTributacao; }

            // Same guarded sequence: an unchanged description raises no validation or
            // notifications.
            set
            {
                if (_DescRegimeTributacao != value)
                {
                    ValidateProperty("DescRegimeTributacao", value);
                    RaiseDataMemberChanging("DescRegimeTributacao");
                    _DescRegimeTributacao = value;
                    RaiseDataMemberChanged("DescRegimeTributacao");
                }
            }
        }
        /// <summary>
        /// Country id behind the country lookup, shares the display name "País" with DescPais and
        /// names itself as ConnectedField. CreateMetaDataMaps maps it as the one foreign key, into
        /// GEO_PAIS.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdPais")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "País", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdPais];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGeoPais];LookUpTitle[Seleção de (País)];LookUpQuery[executeLookUpGeoPais];LookUpFinalize[finalizeLookUpGeoPais];LookUpDisplayColumns[{""SiglaPais"" : ""Sigla do País"", ""DescPais"" : ""País"", ""IdPais"" : ""Id""}];LookUpColumns[{""SiglaPais"" : true, ""DescPais"" : true, ""IdPais"" : false}];FilterDataKey[LCF_REGIME_TRIBUTARIO.GEO_PAIS.ID_PAIS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"Int16#IdPais#true##6:0##Id#2#false##::LookUpGeoPais##false#false#GEO_PAIS#GEO_PAIS#Beltaro.Adm.Apoio.Federado.BV.RegimeTributario#IQueryable###true#false", EdmKey = "LCF_REGIME_TRIBUTARIO.GEO_PAIS.ID_PAIS")]
        public short IdPais
        {
            get { return _IdPais; }

            // A short holds -32768 to 32767; the equality check makes reassigning the same id a
            // no-op.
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
        /// Primary key of the view, matching the PrimaryKeys entry on the class and the IsKey map
        /// in CreateMetaDataMaps. FunctionalPoint marks it as automatically sequenced.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdRegimeTributario")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Key()]
        [DataAnnotations.Display(Name = "Id. ", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO")]
        public short IdRegimeTributario
        {
            get { return _IdRegimeTributario; }

            // Changing the key raises the same notifications as any other field; nothing here
            // stops it after the entity is first loaded.
            set
            {
                if (_IdRegimeTributario != value)
                {
                    ValidateProperty("IdRegimeTributario", value);
                    RaiseDataMemberChanging("IdRegimeTributario");
                    _IdRegimeTributario = value;
                    RaiseDataMemberChanged("IdRegimeTributario");
                }
            }
        }
        /// <summary>
        /// Flag rendered as a checkbox and mapped to the INATIVO column; as a bool it is always
        /// serialized, false by default.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "Inativo")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "Inativo", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_REGIME_TRIBUTARIO.INATIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_REGIME_TRIBUTARIO.INATIVO")]
        public bool Inativo
        {
            get { return _Inativo; }

            // Only a real switch between true and false raises validation and the notifications.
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
        /// Country abbreviation from the same GEO_PAIS lookup. Unlike the other members it is not
        /// marked required on DataMember, and FunctionalPoint declares it nullable and not
        /// editable. Like DescPais, it has no entry in the property map.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "SiglaPais")]
        [XmlAttribute]
        [DataAnnotations.Editable(true)]
        [DataAnnotations.Display(Name = "Sigla Pais", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGeoPais];LookUpTitle[Seleção de (Sigla Pais)];LookUpQuery[executeLookUpGeoPais];LookUpFinalize[finalizeLookUpGeoPais];LookUpDisplayColumns[{""SiglaPais"" : ""Sigla do País"", ""DescPais"" : ""País"", ""IdPais"" : ""Id""}];LookUpColumns[{""SiglaPais"" : true, ""DescPais"" : true, ""IdPais"" : false}];FilterDataKey[LCF_REGIME_TRIBUTARIO.GEO_PAIS.SIGLA_PAIS];IsMeasure[false]")]
        [BeltaroStringLength(5)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#SiglaPais#false##5:0##Sigla do País#0#true##::LookUpGeoPais##false#false#GEO_PAIS#GEO_PAIS#Beltaro.Adm.Apoio.Federado.BV.RegimeTributario#IQueryable###true#false", EdmKey = "LCF_REGIME_TRIBUTARIO.GEO_PAIS.SIGLA_PAIS")]
        public string SiglaPais
        {
            get { return _SiglaPais; }

            // Same guarded sequence; assigning null when it is already null raises nothing.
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
        #endregion

        /// <summary>
        /// Builds on the base class's metadata list. Each call finds or creates the entry for this
        /// entity set and appends six property maps to it. Nothing here checks whether
        /// PropertiesMap already holds an entry with the same EdmKey.
        /// </summary>
        public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base list is taken first so this class only adds its own entity set and leaves
            // the base class's entries in place.
            var ret = base.CreateMetaDataMaps();
            // Matches on the exact qualified set name, and FirstOrDefault returns null when no
            // entry has it, which leads to the branch below.
            var metadataBeltaroFederadoLcfRegimeTributario = ret.Where(e => e.QualifiedEntitySetName == "BeltaroFederado.LCF_REGIME_TRIBUTARIO")
                                                     .FirstOrDefault();
            if (metadataBeltaroFederadoLcfRegimeTributario == null)
            {
                // CheckExistence is false and the type is the model's LCF_REGIME_TRIBUTARIO
                // entity. The new entry must be added to ret, or the maps attached below would
                // never reach the caller.
                metadataBeltaroFederadoLcfRegimeTributario = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(LCF_REGIME_TRIBUTARIO),
                    QualifiedEntitySetName = "BeltaroFederado.LCF_REGIME_TRIBUTARIO"
                };
                ret.Add(metadataBeltaroFederadoLcfRegimeTributario);
            }
            // Each map links a view property (Source) to a column (Target); EdmKey repeats the key
            // used in the property's BeltaroPublicationField attribute.
            metadataBeltaroFederadoLcfRegimeTributario.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_REGIME_TRIBUTARIO.INATIVO", Source = "Inativo", Target = "INATIVO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_REGIME_TRIBUTARIO", RelationPropertyName = "LCF_REGIME_TRIBUTARIO" });
            metadataBeltaroFederadoLcfRegimeTributario.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_REGIME_TRIBUTARIO.COD_REG_TRIB_NFE", Source = "CodRegTribNfe", Target = "COD_REG_TRIB_NFE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_REGIME_TRIBUTARIO", RelationPropertyName = "LCF_REGIME_TRIBUTARIO" });
            // Unlike the other maps, this one points at the GEO_PAIS entity set and relation and
            // sets IsFK, so IdPais is handled as a reference into the country table.
            metadataBeltaroFederadoLcfRegimeTributario.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_REGIME_TRIBUTARIO.GEO_PAIS.ID_PAIS", Source = "IdPais", Target = "ID_PAIS", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroFederado.GEO_PAIS", RelationPropertyName = "GEO_PAIS" });
            // The only map with IsKey set, for the column named in the class's PrimaryKeys.
            metadataBeltaroFederadoLcfRegimeTributario.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO", Source = "IdRegimeTributario", Target = "ID_REGIME_TRIBUTARIO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_REGIME_TRIBUTARIO", RelationPropertyName = "LCF_REGIME_TRIBUTARIO" });
            metadataBeltaroFederadoLcfRegimeTributario.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_REGIME_TRIBUTARIO.COD_REGIME_TRIBUTACAO", Source = "CodRegimeTributacao", Target = "COD_REGIME_TRIBUTACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_REGIME_TRIBUTARIO", RelationPropertyName = "LCF_REGIME_TRIBUTARIO" });
            metadataBeltaroFederadoLcfRegimeTributario.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_REGIME_TRIBUTARIO.DESC_REGIME_TRIBUTACAO", Source = "DescRegimeTributacao", Target = "DESC_REGIME_TRIBUTACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_REGIME_TRIBUTARIO", RelationPropertyName = "LCF_REGIME_TRIBUTARIO" });
            // The returned list holds the base entries plus this entity's entry, whether found or
            // newly created.
            return ret;
        }
    }
}
