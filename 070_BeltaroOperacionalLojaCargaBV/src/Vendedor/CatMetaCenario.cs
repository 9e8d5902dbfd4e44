/*
 * Defines a data-bound entity for the LJV_META_CENARIO table, linked to TBC_GRUPO_ECONOMICO
 * through IdGpecon. Each mapped property setter does nothing when the new value equals the stored
 * one. Otherwise it validates the value, raises a changing notification, stores it and raises a
 * changed notification, in that order. CreateMetaDataMaps extends the base class's mapping list
 * with one entry for LJV_META_CENARIO that ties each property to its column and marks
 * IdMetaCenario as key and IdGpecon as foreign key. Two derived properties build on the mapped
 * ones: TemporaryIdMetaCenario falls back to the key, and LxStatusCenarioName turns the numeric
 * status into a name via the LX_STATUS_CENARIO lookup.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Administrativo.BM;
using Beltaro.Operacional.Loja.Carga.BV.Domains;

namespace Beltaro.Operacional.Loja.Carga.BV.Vendedor
{
    /// <summary>
    /// The MEF export is typed as object, so an importer can only tell this part apart by the
    /// ImplementationName metadata, which repeats the full type name. The view attribute's primary
    /// key LJV_META_CENARIO.ID_META_CENARIO matches the [Key] on IdMetaCenario and the IsKey entry
    /// in CreateMetaDataMaps, so a renamed key column has to be changed in all three places.
    /// </summary>
    [DataContract(Name = "CatMetaCenario", IsReference = false)]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatMetaCenario")]
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LJV_META_CENARIO.ID_META_CENARIO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[CatMetaCenario];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdMetaCenario];ReadOnly[false];Entities[LJV_META_CENARIO:IdMetaCenario|TBC_GRUPO_ECONOMICO:IdGpecon];SubQueryInfo[];EdmEntityName[LJV_META_CENARIO];EntityRelations[TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)];EdmParentEntityName[];IsIQueryable[true]")]
    public class CatMetaCenario : Entity
    {
        #region [ Metodos ]

        /// <summary>
        /// Retorna uma lista com todos objetos de negócio (business model) que compõem os dados deste objeto
        /// </summary>
        public virtual List<object> GetFlatEntities() {
            // The list holds only this instance. Because the method is virtual, a derived class
            // can append associated business objects to it.
            var result = new List<object> { this };
            return result;
        }

        /// <summary>
        /// Reseta os dados asociados aos dados
        /// </summary>
        public virtual void ResetDetails() {
            // sobrescrever o método para inicializar os campos de associação
        }

        #endregion

        //-------------------------------------------------------------------//
        #region [ Fields ]

        private DateTime? _DataCadastro;
        /// <summary>
        /// Backing fields for the mapped properties. They are written only through the property
        /// setters, so every real change goes through validation and notification.
        /// </summary>
        private String _DescCenario;
        private int? _IdGpecon;
        /// <summary>
        /// Primary key value, which defaults to 0 until it is assigned or loaded.
        /// </summary>
        private Int32 _IdMetaCenario;
        private Boolean _IndicaPrincipal;
        /// <summary>
        /// Numeric status code whose display text comes from the LX_STATUS_CENARIO domain through
        /// LxStatusCenarioName.
        /// </summary>
        private Byte _LxStatusCenario;
        private String _ObsCenario;

        /// <summary>
        /// Separate from _IdMetaCenario. It is filled from the key lazily on first read and is
        /// never touched by the IdMetaCenario setter.
        /// </summary>
        private Int32 _TemporaryIdMetaCenario;

        /// <summary>
        /// Cache of the last resolved status name. The LxStatusCenarioName getter rewrites it on
        /// every read.
        /// </summary>
        private string _lxStatusCenarioName;

        #endregion

        //-------------------------------------------------------------------//
        #region [ Definição de Propriedades ]

        /// <summary>
        /// Data Cadastro
        /// </summary>
        [DataMember(Name = "DataCadastro", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [DisplayAttribute(Name = "Data Cadastro", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_META_CENARIO.DATA_CADASTRO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_CENARIO.DATA_CADASTRO")]
        public DateTime? DataCadastro
        {
            get { return _DataCadastro; }
            set
            {
                // The lifted != on DateTime? treats two nulls as equal, so assigning null when the
                // value is already null raises no notifications. Null against any date counts as a
                // change.
                if (_DataCadastro != value)
                {
                    // Validation runs before any notification and before the field is written, so
                    // if it throws, the old value stays and no changing event fires.
                    ValidateProperty("DataCadastro", value);
                    RaiseDataMemberChanging("DataCadastro");
                    _DataCadastro = value;
                    RaiseDataMemberChanged("DataCadastro");
                }
            }
        }

        /// <summary>
        /// Desc Cenario
        /// </summary>
        [DataMember(IsRequired = true, Name = "DescCenario", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [DisplayAttribute(Name = "Desc Cenario", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_META_CENARIO.DESC_CENARIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_CENARIO.DESC_CENARIO")]
        public String DescCenario
        {
            get { return _DescCenario; }
            set
            {
                // String != compares contents, so assigning an equal string from a different
                // instance counts as no change. Null against an empty string counts as a change.
                if (_DescCenario != value)
                {
                    // The column is limited to 60 characters by the BeltaroStringLength attribute.
                    // Any enforcement of that limit happens in validation, not in this setter.
                    ValidateProperty("DescCenario", value);
                    RaiseDataMemberChanging("DescCenario");
                    _DescCenario = value;
                    RaiseDataMemberChanged("DescCenario");
                }
            }
        }

        /// <summary>
        /// Id Gpecon
        /// </summary>
        [DataMember(Name = "IdGpecon", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [DisplayAttribute(Name = "Id Gpecon", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_META_CENARIO.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_CENARIO.TBC_GRUPO_ECONOMICO.ID_GPECON")]
        public int? IdGpecon
        {
            get { return _IdGpecon; }
            set
            {
                // With int?, null to null is no change, but null to 0 is a change and goes through
                // validation and both notifications.
                if (_IdGpecon != value)
                {
                    ValidateProperty("IdGpecon", value);
                    RaiseDataMemberChanging("IdGpecon");
                    _IdGpecon = value;
                    RaiseDataMemberChanged("IdGpecon");
                }
            }
        }

        /// <summary>
        /// Id Meta Cenario
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdMetaCenario", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [DisplayAttribute(Name = "Id Meta Cenario", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [Key]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_META_CENARIO.ID_META_CENARIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_CENARIO.ID_META_CENARIO")]
        public Int32 IdMetaCenario
        {
            get { return _IdMetaCenario; }
            set
            {
                // Changing the key after TemporaryIdMetaCenario has already copied a value does
                // not update that copy. The temporary key keeps the old id unless it is set
                // explicitly.
                if (_IdMetaCenario != value)
                {
                    ValidateProperty("IdMetaCenario", value);
                    RaiseDataMemberChanging("IdMetaCenario");
                    _IdMetaCenario = value;
                    RaiseDataMemberChanged("IdMetaCenario");
                }
            }
        }

        /// <summary>
        /// Indica Principal
        /// </summary>
        [DataMember(IsRequired = true, Name = "IndicaPrincipal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [DisplayAttribute(Name = "Indica Principal", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_META_CENARIO.INDICA_PRINCIPAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_CENARIO.INDICA_PRINCIPAL")]
        public Boolean IndicaPrincipal
        {
            get { return _IndicaPrincipal; }
            set
            {
                // A plain bool comparison, so toggling false to true and back raises two full
                // rounds of validation and notifications.
                if (_IndicaPrincipal != value)
                {
                    ValidateProperty("IndicaPrincipal", value);
                    RaiseDataMemberChanging("IndicaPrincipal");
                    _IndicaPrincipal = value;
                    RaiseDataMemberChanged("IndicaPrincipal");
                }
            }
        }

        /// <summary>
        /// Lx Status Cenario
        /// </summary>
        [DataMember(IsRequired = true, Name = "LxStatusCenario", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [DisplayAttribute(Name = "Lx Status Cenario", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_STATUS_CENARIO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_META_CENARIO.LX_STATUS_CENARIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_CENARIO.LX_STATUS_CENARIO")]
        public Byte LxStatusCenario
        {
            get { return _LxStatusCenario; }
            set
            {
                // The setter leaves _lxStatusCenarioName alone. The display name follows the new
                // code only because the LxStatusCenarioName getter recomputes it on each read.
                if (_LxStatusCenario != value)
                {
                    ValidateProperty("LxStatusCenario", value);
                    RaiseDataMemberChanging("LxStatusCenario");
                    _LxStatusCenario = value;
                    RaiseDataMemberChanged("LxStatusCenario");
                }
            }
        }

        /// <summary>
        /// Obs Cenario
        /// </summary>
        [DataMember(Name = "ObsCenario", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [DisplayAttribute(Name = "Obs Cenario", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_META_CENARIO.OBS_CENARIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_CENARIO.OBS_CENARIO")]
        public String ObsCenario
        {
            get { return _ObsCenario; }
            set
            {
                // Same change guard as DescCenario. This column has no length attribute and is
                // nullable according to its FunctionalPoint.
                if (_ObsCenario != value)
                {
                    ValidateProperty("ObsCenario", value);
                    RaiseDataMemberChanging("ObsCenario");
                    _ObsCenario = value;
                    RaiseDataMemberChanged("ObsCenario");
                }
            }
        }


        /// <summary>
        /// \n            Chave Temporaria para Id Meta Cenario.\n            É utilizado especialmente com a aplicação dos filtros/identificador que carece de um campo único para identificação.\n        
        /// </summary>
        [DataMember(Name = "TemporaryIdMetaCenario", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [DisplayAttribute(Name = "Id Meta Cenario (Tmp)", Description = "Temporary Key", Order = 2, AutoGenerateField = false, GroupName = "")]
        public Int32 TemporaryIdMetaCenario
        {
            // Lazy fallback: the stored temporary key is replaced with the current IdMetaCenario
            // only when the IsNullOrEmpty extension reports it as empty. After that, the copied
            // value is returned even if the key later changes.
            get
            {
                if (this._TemporaryIdMetaCenario.IsNullOrEmpty()) this._TemporaryIdMetaCenario = this._IdMetaCenario;
                return this._TemporaryIdMetaCenario;
            }
            set
            {
                // Writes directly, with no ValidateProperty call and no change notifications. The
                // property has no entry in CreateMetaDataMaps, so it is not carried to the table
                // through that mapping.
                if (this._TemporaryIdMetaCenario != value) this._TemporaryIdMetaCenario = value;
            }
        }

        #endregion

        #region CreateMetaDataMaps

        /// <summary>
        /// Builds the property-to-column map used for LJV_META_CENARIO and its related
        /// TBC_GRUPO_ECONOMICO set, on top of whatever the base class returns.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData meta;
            // Starting from the base list keeps its mappings in place. This class only adds to the
            // list or extends an entry in it.
            var mapping = base.CreateMetaDataMaps();

            // If the base list already has an entry for this entity set, it is reused, so the
            // property maps below are appended to it instead of creating a second entry for the
            // same set.
            meta = mapping.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_META_CENARIO").FirstOrDefault();
            if (meta == null)
            {
                // A new entry is created only when none exists. It ties the set name to the
                // LJV_META_CENARIO model type with CheckExistence off.
                meta = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_META_CENARIO),
                    QualifiedEntitySetName = "BeltaroOperacional.LJV_META_CENARIO"
                };
                mapping.Add(meta);
            }

            // In each map, Source is the property name on this class and Target is the column
            // name. For example, ObsCenario maps to OBS_CENARIO; renaming a property without
            // updating Source breaks that link.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_META_CENARIO.OBS_CENARIO", Source = "ObsCenario", Target = "OBS_CENARIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_META_CENARIO", RelationPropertyName = "LJV_META_CENARIO" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_META_CENARIO.DESC_CENARIO", Source = "DescCenario", Target = "DESC_CENARIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_META_CENARIO", RelationPropertyName = "LJV_META_CENARIO" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_META_CENARIO.DATA_CADASTRO", Source = "DataCadastro", Target = "DATA_CADASTRO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_META_CENARIO", RelationPropertyName = "LJV_META_CENARIO" });
            // The only map with IsKey true. It matches the [Key] attribute on IdMetaCenario.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_META_CENARIO.ID_META_CENARIO", Source = "IdMetaCenario", Target = "ID_META_CENARIO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_META_CENARIO", RelationPropertyName = "LJV_META_CENARIO" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_META_CENARIO.INDICA_PRINCIPAL", Source = "IndicaPrincipal", Target = "INDICA_PRINCIPAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_META_CENARIO", RelationPropertyName = "LJV_META_CENARIO" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_META_CENARIO.LX_STATUS_CENARIO", Source = "LxStatusCenario", Target = "LX_STATUS_CENARIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_META_CENARIO", RelationPropertyName = "LJV_META_CENARIO" });
            // IdGpecon is the one foreign key: IsFK is true and both the set name and
            // RelationPropertyName point at TBC_GRUPO_ECONOMICO instead of LJV_META_CENARIO. It is
            // still added to the LJV_META_CENARIO entry's PropertiesMap.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_META_CENARIO.TBC_GRUPO_ECONOMICO.ID_GPECON", Source = "IdGpecon", Target = "ID_GPECON", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TBC_GRUPO_ECONOMICO", RelationPropertyName = "TBC_GRUPO_ECONOMICO" });

            // The same list returned by the base call, now holding this entity's entry as well.
            return mapping;
        }

        #endregion

        /// <summary>
        /// Exposes the LX_STATUS_CENARIO code-to-name dictionary. Its keys are strings, so
        /// LxStatusCenarioName must turn the byte code into text before looking it up.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetLxStatusCenarioValues()
        {
            return LX_STATUS_CENARIO.GetValues();
        }

        #region [ NonMappedProperties ]

        /// <summary>
        /// Lx Status Cenario Name
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxStatusCenarioName", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [DisplayAttribute(Name = "Lx Status Cenario", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxStatusCenarioName
        {
            get
            {
                // When the IsNull extension reports the status as null, the name is cleared to an
                // empty string instead of being looked up.
                if (this.LxStatusCenario.IsNull())
                {
                    this._lxStatusCenarioName = string.Empty;
                }
                else
                {
                    // Byte.ToString gives plain decimal digits without padding, so a status of 2
                    // looks up the key "2". A dictionary key written as "02" would not match.
                    string keyValue = this.LxStatusCenario.ToString();
                    // The dictionary is fetched again on each read of the name. No copy of it is
                    // kept on the instance.
                    var items = GetLxStatusCenarioValues();
                    // A code missing from the domain gives an empty name rather than a
                    // KeyNotFoundException. For example, status 9 with keys only "1" and "2"
                    // yields "".
                    var name = items.ContainsKey(keyValue) ? items[keyValue] : string.Empty;

                    // The cache is overwritten only when the resolved name differs from it. Either
                    // way, it ends up holding the name for the current code.
                    if (!name.Equals(_lxStatusCenarioName))
                    {
                        _lxStatusCenarioName = name;
                    }
                }

                // Every read recomputes the name from LxStatusCenario before returning it. A value
                // written through the setter therefore survives only until the next read.
                return _lxStatusCenarioName;
            }
            set
            {
                // Stores the value in the cache without validation or notifications. The getter
                // replaces it with the name looked up from the current code.
                _lxStatusCenarioName = value;
            }
        }


        #endregion

    }
}
