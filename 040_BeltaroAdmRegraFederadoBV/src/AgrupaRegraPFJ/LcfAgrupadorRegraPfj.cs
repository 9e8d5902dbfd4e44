#pragma warning disable 1591

namespace Beltaro.Adm.Regra.Federado.BV.AgrupaRegraPFJ
{        
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Collections.Generic;
    using Beltaro.Tools;
    using Beltaro.Data;
    

    /// <summary>
    /// The class-level metadata names IdAgrupadorRegra as the temporary key and declares relations
    /// to GEO_PAIS and GEO_MOEDA_INDICADOR. The publication view uses ID_AGRUPADOR_REGRA as its
    /// primary key and sets IsUpdatable to false. The MEF export registers the type under the
    /// object contract, with its full type name as ImplementationName metadata, so it can be
    /// located by that string.
    /// </summary>
    [Serializable()]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LcfAgrupadorRegraPfj];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdAgrupadorRegra];ReadOnly[false];Entities[LCF_AGRUPADOR_REGRA_PFJ:IdAgrupadorRegra];SubQueryInfo[];EdmEntityName[LCF_AGRUPADOR_REGRA_PFJ];EntityRelations[GEO_PAIS(GEO_PAIS)#GEO_MOEDA_INDICADOR(GEO_MOEDA_INDICADOR)];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference=false, Name="LcfAgrupadorRegraPfj")]
    [BeltaroPublicationView(PrimaryKeys = "LCF_AGRUPADOR_REGRA_PFJ.ID_AGRUPADOR_REGRA", IsUpdatable = false, EdmName = "Beltaro.Federado.BM.BeltaroFederado")]
    [System.ComponentModel.Composition.Export(typeof(object))]
    [System.ComponentModel.Composition.ExportMetadata("ImplementationName", "Beltaro.Adm.Regra.Federado.BV.AgrupaRegraPFJ.LcfAgrupadorRegraPfj")]
    public class LcfAgrupadorRegraPfj : Entity
    {

        /// <summary>
        /// Backing field for the required five-character grouper code. It is read and written only
        /// through CodAgrupadorRegra, so every change passes through validation and notification.
        /// </summary>
        private string _CodAgrupadorRegra;

        private string _DescAgrupadorRegra;

        private string _DescPais;

        /// <summary>
        /// Backing field for the entity key. TemporaryIdAgrupadorRegra also reads it when seeding
        /// the temporary key.
        /// </summary>
        private int _IdAgrupadorRegra;

        /// <summary>
        /// Country id, stored as a short. It is the only country field that CreateMetaDataMaps maps
        /// as a foreign key.
        /// </summary>
        private short _IdPais;

        private bool _Inativo;

        /// <summary>
        /// Nullable, so null is a state distinct from false. This matches IsNull[true] on the
        /// property and the lack of IsRequired in its data contract.
        /// </summary>
        private Nullable<bool> _IndicaPadraoBeltaro;

        private string _ObsAgrupadorRegra;

        private string _SiglaPais;

        /// <summary>
        /// Stays separate from _IdAgrupadorRegra once seeded. It is read lazily and can hold a
        /// value different from the current key.
        /// </summary>
        private int _TemporaryIdAgrupadorRegra;

        /// <summary>
        /// Returns a new one-element list containing only this instance. The entity has no child
        /// collections to flatten alongside it.
        /// </summary>
        public virtual System.Collections.Generic.List<object> GetFlatEntities()
        {
            System.Collections.Generic.List<object> result = new System.Collections.Generic.List<object>
            {
                this
            };
            return result;
        }

        /// <summary>
        /// Left empty because this class holds no detail collections to clear.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// IsRequired makes data contract deserialization fail when the member is absent.
        /// BeltaroStringLength caps the code at 5 characters, matching Precision 5:0.
        /// </summary>
        [DataMember(IsRequired=true, Name="CodAgrupadorRegra", EmitDefaultValue=true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Description="", Name="Código Agrupador", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(5)]
        [FunctionalPoint(@"Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_AGRUPADOR_REGRA_PFJ.COD_AGRUPADOR_REGRA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_AGRUPADOR_REGRA_PFJ.COD_AGRUPADOR_REGRA")]
        public string CodAgrupadorRegra
        {
            get
            {
                return this._CodAgrupadorRegra;
            }
            set
            {
                // String inequality compares by value, so assigning an equal string skips
                // validation and both notifications. Validation therefore runs only on real
                // changes.
                if ((this._CodAgrupadorRegra != value))
                {
                    // The name strings passed here and to both notifications must match the
                    // property name exactly, and also the Source in CreateMetaDataMaps. Renaming
                    // the property means updating all of them.
                    this.ValidateProperty("CodAgrupadorRegra", value);
                    // The changing notice fires while the field still holds the old value. The
                    // changed notice below fires after the assignment, so handlers of each event
                    // see the before and after states respectively.
                    this.RaiseDataMemberChanging("CodAgrupadorRegra");
                    this._CodAgrupadorRegra = value;
                    this.RaiseDataMemberChanged("CodAgrupadorRegra");
                }
            }
        }

        /// <summary>
        /// Required human-readable grouper description, capped at 60 characters to match Precision
        /// 60:0. It is mapped to DESC_AGRUPADOR_REGRA in CreateMetaDataMaps.
        /// </summary>
        [DataMember(IsRequired=true, Name="DescAgrupadorRegra", EmitDefaultValue=true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Description="", Name="Agrupador", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_AGRUPADOR_REGRA_PFJ.DESC_AGRUPADOR_REGRA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_AGRUPADOR_REGRA_PFJ.DESC_AGRUPADOR_REGRA")]
        public string DescAgrupadorRegra
        {
            get
            {
                return this._DescAgrupadorRegra;
            }
            set
            {
                // Same value-equality guard as the other string setters. Setting the current text
                // again raises nothing.
                if ((this._DescAgrupadorRegra != value))
                {
                    this.ValidateProperty("DescAgrupadorRegra", value);
                    this.RaiseDataMemberChanging("DescAgrupadorRegra");
                    this._DescAgrupadorRegra = value;
                    this.RaiseDataMemberChanged("DescAgrupadorRegra");
                }
            }
        }

        /// <summary>
        /// Country name shown through the LookUpGeoPais lookup, with Sigla, Nome and Id as display
        /// columns. Its filter key goes through GEO_PAIS, and CreateMetaDataMaps adds no mapping
        /// for it, so only IdPais carries the relation in those maps.
        /// </summary>
        [DataMember(IsRequired=true, Name="DescPais", EmitDefaultValue=true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Description="", Name="País", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGeoPais];LookUpTitle[Seleção de (País)];LookUpQuery[executeLookUpGeoPais];LookUpFinalize[finalizeLookUpGeoPais];LookUpDisplayColumns[{""SiglaPais"" : ""Sigla"", ""DescPais"" : ""Nome"", ""IdPais"" : ""Id""}];LookUpColumns[{""SiglaPais"" : true, ""DescPais"" : true, ""IdPais"" : false}];FilterDataKey[LCF_AGRUPADOR_REGRA_PFJ.GEO_PAIS.DESC_PAIS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescPais#false##60:0##Nome#1#true##::LookUpGeoPais##false#false#GEO_PAIS#GEO_PAIS#Beltaro.Adm.Regra.Federado.BV.AgrupaRegraPFJ#IQueryable###true#false", EdmKey = "LCF_AGRUPADOR_REGRA_PFJ.GEO_PAIS.DESC_PAIS")]
        public string DescPais
        {
            get
            {
                return this._DescPais;
            }
            set
            {
                // Null and empty string compare as different here. Switching between them
                // therefore still validates and notifies.
                if ((this._DescPais != value))
                {
                    this.ValidateProperty("DescPais", value);
                    this.RaiseDataMemberChanging("DescPais");
                    this._DescPais = value;
                    this.RaiseDataMemberChanged("DescPais");
                }
            }
        }

        /// <summary>
        /// Entity key, marked KeyAttribute and IsAutomaticSequency[true] in its metadata. It is the
        /// single map entry with IsKey set to true in CreateMetaDataMaps.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdAgrupadorRegra", EmitDefaultValue=true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Description="", Name="Id Agrupador Regra", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_AGRUPADOR_REGRA_PFJ.ID_AGRUPADOR_REGRA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_AGRUPADOR_REGRA_PFJ.ID_AGRUPADOR_REGRA")]
        public int IdAgrupadorRegra
        {
            get
            {
                return this._IdAgrupadorRegra;
            }
            set
            {
                // Int comparison: assigning the same id is a no-op. Changing it does not update an
                // already seeded TemporaryIdAgrupadorRegra.
                if ((this._IdAgrupadorRegra != value))
                {
                    this.ValidateProperty("IdAgrupadorRegra", value);
                    this.RaiseDataMemberChanging("IdAgrupadorRegra");
                    this._IdAgrupadorRegra = value;
                    this.RaiseDataMemberChanged("IdAgrupadorRegra");
                }
            }
        }

        /// <summary>
        /// Country id chosen through the same LookUpGeoPais lookup as DescPais and SiglaPais. Its
        /// map entry in CreateMetaDataMaps is flagged IsFK and points at the GEO_PAIS entity set.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdPais", EmitDefaultValue=true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Description="", Name="Id Pais", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGeoPais];LookUpTitle[Seleção de (Id Pais)];LookUpQuery[executeLookUpGeoPais];LookUpFinalize[finalizeLookUpGeoPais];LookUpDisplayColumns[{""SiglaPais"" : ""Sigla"", ""DescPais"" : ""Nome"", ""IdPais"" : ""Id""}];LookUpColumns[{""SiglaPais"" : true, ""DescPais"" : true, ""IdPais"" : false}];FilterDataKey[LCF_AGRUPADOR_REGRA_PFJ.GEO_PAIS.ID_PAIS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int16#IdPais#true##6:0##Id#2#false##::LookUpGeoPais##false#false#GEO_PAIS#GEO_PAIS#Beltaro.Adm.Regra.Federado.BV.AgrupaRegraPFJ#IQueryable###true#false", EdmKey = "LCF_AGRUPADOR_REGRA_PFJ.GEO_PAIS.ID_PAIS")]
        public short IdPais
        {
            get
            {
                return this._IdPais;
            }
            set
            {
                // Short comparison; for example, setting 55 when 55 is already stored raises no
                // events.
                if ((this._IdPais != value))
                {
                    this.ValidateProperty("IdPais", value);
                    this.RaiseDataMemberChanging("IdPais");
                    this._IdPais = value;
                    this.RaiseDataMemberChanged("IdPais");
                }
            }
        }

        /// <summary>
        /// Required flag, rendered as a CheckBox and mapped to column INATIVO. As a plain bool it
        /// defaults to false on a new instance.
        /// </summary>
        [DataMember(IsRequired=true, Name="Inativo", EmitDefaultValue=true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Description="", Name="Inativo", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_AGRUPADOR_REGRA_PFJ.INATIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_AGRUPADOR_REGRA_PFJ.INATIVO")]
        public bool Inativo
        {
            get
            {
                return this._Inativo;
            }
            set
            {
                if ((this._Inativo != value))
                {
                    this.ValidateProperty("Inativo", value);
                    this.RaiseDataMemberChanging("Inativo");
                    this._Inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }

        /// <summary>
        /// Optional three-state flag: the data contract omits IsRequired, and the FunctionalPoint
        /// marks IsNull[true]. It is rendered as a CheckBox and mapped to INDICA_PADRAO_BELTARO.
        /// </summary>
        [DataMember(Name="IndicaPadraoBeltaro", EmitDefaultValue=true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Description="", Name="Padrão Beltaro", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_AGRUPADOR_REGRA_PFJ.INDICA_PADRAO_BELTARO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_AGRUPADOR_REGRA_PFJ.INDICA_PADRAO_BELTARO")]
        public Nullable<bool> IndicaPadraoBeltaro
        {
            get
            {
                return this._IndicaPadraoBeltaro;
            }
            set
            {
                // The lifted nullable inequality treats null and false as different. A change from
                // null to false therefore validates and raises both notifications, while false to
                // false raises nothing.
                if ((this._IndicaPadraoBeltaro != value))
                {
                    this.ValidateProperty("IndicaPadraoBeltaro", value);
                    this.RaiseDataMemberChanging("IndicaPadraoBeltaro");
                    this._IndicaPadraoBeltaro = value;
                    this.RaiseDataMemberChanged("IndicaPadraoBeltaro");
                }
            }
        }

        /// <summary>
        /// Optional free-text note, rendered as an EditBox. Unlike the other text properties it has
        /// no BeltaroStringLength cap.
        /// </summary>
        [DataMember(Name="ObsAgrupadorRegra", EmitDefaultValue=true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Description="", Name="Observação", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_AGRUPADOR_REGRA_PFJ.OBS_AGRUPADOR_REGRA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_AGRUPADOR_REGRA_PFJ.OBS_AGRUPADOR_REGRA")]
        public string ObsAgrupadorRegra
        {
            get
            {
                return this._ObsAgrupadorRegra;
            }
            set
            {
                // Value-equality guard as in the other string setters. A repeated note assignment
                // is skipped.
                if ((this._ObsAgrupadorRegra != value))
                {
                    this.ValidateProperty("ObsAgrupadorRegra", value);
                    this.RaiseDataMemberChanging("ObsAgrupadorRegra");
                    this._ObsAgrupadorRegra = value;
                    this.RaiseDataMemberChanged("ObsAgrupadorRegra");
                }
            }
        }

        /// <summary>
        /// Country abbreviation filled from the LookUpGeoPais lookup and capped at five characters.
        /// Its FunctionalPoint marks IsEditable[false], and CreateMetaDataMaps adds no mapping for
        /// it.
        /// </summary>
        [DataMember(Name="SiglaPais", EmitDefaultValue=true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Description="", Name="Sigla Pais", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(5)]
        [FunctionalPoint(@"Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGeoPais];LookUpTitle[Seleção de (Sigla Pais)];LookUpQuery[executeLookUpGeoPais];LookUpFinalize[finalizeLookUpGeoPais];LookUpDisplayColumns[{""SiglaPais"" : ""Sigla"", ""DescPais"" : ""Nome"", ""IdPais"" : ""Id""}];LookUpColumns[{""SiglaPais"" : true, ""DescPais"" : true, ""IdPais"" : false}];FilterDataKey[LCF_AGRUPADOR_REGRA_PFJ.GEO_PAIS.SIGLA_PAIS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#SiglaPais#false##5:0##Sigla#0#true##::LookUpGeoPais##false#false#GEO_PAIS#GEO_PAIS#Beltaro.Adm.Regra.Federado.BV.AgrupaRegraPFJ#IQueryable###true#false", EdmKey = "LCF_AGRUPADOR_REGRA_PFJ.GEO_PAIS.SIGLA_PAIS")]
        public string SiglaPais
        {
            get
            {
                return this._SiglaPais;
            }
            set
            {
                if ((this._SiglaPais != value))
                {
                    this.ValidateProperty("SiglaPais", value);
                    this.RaiseDataMemberChanging("SiglaPais");
                    this._SiglaPais = value;
                    this.RaiseDataMemberChanged("SiglaPais");
                }
            }
        }

        /// <summary>
        /// Temporary key that is hidden from generated UI (AutoGenerateField=false). It carries no
        /// FunctionalPoint or publication-field metadata, and nothing in CreateMetaDataMaps maps
        /// it.
        /// </summary>
        [DataMember(Name="TemporaryIdAgrupadorRegra", EmitDefaultValue=true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Description="Temporary Key", Name="Id Agrupador Regra (Tmp)", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
        public int TemporaryIdAgrupadorRegra
        {
            get
            {
                // Reading has a side effect: when the extension reports the stored value as empty,
                // it is overwritten with the current IdAgrupadorRegra and kept. Once a value the
                // extension treats as non-empty is stored, later key changes no longer reach it;
                // while the key is also empty, the seeding is retried on every read.
                if ((_TemporaryIdAgrupadorRegra.IsNullOrEmpty() == true))
                {
                    _TemporaryIdAgrupadorRegra = _IdAgrupadorRegra;
                }
                return this._TemporaryIdAgrupadorRegra;
            }
            set
            {
                // Unlike the other setters, this one calls neither ValidateProperty nor the
                // changing or changed notifications. Changes to the temporary key are silent.
                if ((this._TemporaryIdAgrupadorRegra != value))
                {
                    this._TemporaryIdAgrupadorRegra = value;
                }
            }
        }

        /// <summary>
        /// Builds on the base class's list rather than replacing it. It finds or creates the
        /// metadata entry for the BeltaroFederado.LCF_AGRUPADOR_REGRA entity set, then appends
        /// seven property maps to it. These are Inativo, IdPais, IdAgrupadorRegra,
        /// IndicaPadraoBeltaro, CodAgrupadorRegra, ObsAgrupadorRegra and DescAgrupadorRegra.
        /// </summary>
        public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData propertiesMap;
            System.Collections.Generic.List<EdmEntityMetaData> list = base.CreateMetaDataMaps();
            // FirstOrDefault takes the first entry with this set name, or null when the base list
            // has none. In the null case the branch below creates the entry.
            propertiesMap = list.Where(e => (e.QualifiedEntitySetName == "BeltaroFederado.LCF_AGRUPADOR_REGRA")).FirstOrDefault();
            if ((propertiesMap == null))
            {
                // The new entry turns off CheckExistence and binds the set name to the
                // LCF_AGRUPADOR_REGRA_PFJ model type. It is added to the returned list before any
                // property map is attached.
                EdmEntityMetaData temp0 = new EdmEntityMetaData();
                temp0.CheckExistence = false;
                temp0.EdmEntityType = typeof(Beltaro.Federado.BM.LCF_AGRUPADOR_REGRA_PFJ);
                temp0.QualifiedEntitySetName = "BeltaroFederado.LCF_AGRUPADOR_REGRA";
                propertiesMap = temp0;
                list.Add(propertiesMap);
            }
            // Each map pairs a property name (Source) with a column (Target). Each EdmKey equals
            // the EdmKey on that property's BeltaroPublicationField, so renaming a column or
            // property means editing both places.
            propertiesMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LCF_AGRUPADOR_REGRA_PFJ.INATIVO",
                Source = "Inativo",
                Target = "INATIVO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroFederado.LCF_AGRUPADOR_REGRA",
                RelationPropertyName = "LCF_AGRUPADOR_REGRA_PFJ",
            });
            // The only entry with IsFK set to true. It lives in the grouper's entry but names
            // GEO_PAIS as both its entity set and relation property, and it has an empty
            // TargetKeyName like the key entry below.
            propertiesMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LCF_AGRUPADOR_REGRA_PFJ.GEO_PAIS.ID_PAIS",
                Source = "IdPais",
                Target = "ID_PAIS",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroFederado.GEO_PAIS",
                RelationPropertyName = "GEO_PAIS",
            });
            // The only entry with IsKey set to true. It ties IdAgrupadorRegra to
            // ID_AGRUPADOR_REGRA, the primary key named in the class-level publication view.
            propertiesMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LCF_AGRUPADOR_REGRA_PFJ.ID_AGRUPADOR_REGRA",
                Source = "IdAgrupadorRegra",
                Target = "ID_AGRUPADOR_REGRA",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroFederado.LCF_AGRUPADOR_REGRA",
                RelationPropertyName = "LCF_AGRUPADOR_REGRA_PFJ",
            });
            // Maps the nullable flag to its column. As with the other non-key entries, NoUpdatable
            // is false.
            propertiesMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LCF_AGRUPADOR_REGRA_PFJ.INDICA_PADRAO_BELTARO",
                Source = "IndicaPadraoBeltaro",
                Target = "INDICA_PADRAO_BELTARO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroFederado.LCF_AGRUPADOR_REGRA",
                RelationPropertyName = "LCF_AGRUPADOR_REGRA_PFJ",
            });
            // Maps the required code property to COD_AGRUPADOR_REGRA, the same column named by its
            // FilterDataKey.
            propertiesMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LCF_AGRUPADOR_REGRA_PFJ.COD_AGRUPADOR_REGRA",
                Source = "CodAgrupadorRegra",
                Target = "COD_AGRUPADOR_REGRA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroFederado.LCF_AGRUPADOR_REGRA",
                RelationPropertyName = "LCF_AGRUPADOR_REGRA_PFJ",
            });
            // Maps the optional note to OBS_AGRUPADOR_REGRA within the grouper's own entity set.
            propertiesMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LCF_AGRUPADOR_REGRA_PFJ.OBS_AGRUPADOR_REGRA",
                Source = "ObsAgrupadorRegra",
                Target = "OBS_AGRUPADOR_REGRA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroFederado.LCF_AGRUPADOR_REGRA",
                RelationPropertyName = "LCF_AGRUPADOR_REGRA_PFJ",
            });
            // Last of the seven mappings. DescPais, SiglaPais and TemporaryIdAgrupadorRegra are
            // left out.
            propertiesMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LCF_AGRUPADOR_REGRA_PFJ.DESC_AGRUPADOR_REGRA",
                Source = "DescAgrupadorRegra",
                Target = "DESC_AGRUPADOR_REGRA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroFederado.LCF_AGRUPADOR_REGRA",
                RelationPropertyName = "LCF_AGRUPADOR_REGRA_PFJ",
            });
            // Returns the base list, including any entries the base class supplied, with this
            // entity's entry found or added and its maps appended.
            return list;
        }
    }
}
#pragma warning restore 1591
