/*
 * Exposes rows of TBC_BANDEIRA_REDE as an editable entity with one property per column. Each
 * setter acts only when the value really changes: it validates, raises the changing notice,
 * stores, then raises the changed notice. CreateMetaDataMaps adds the property-to-column mapping
 * onto the base list, and marks ID_BANDEIRA_REDE as the single key that is never updated.
 * OnSavingChanges receives the domain service and the change kind. It fills the registration date,
 * the update date and the owner id before insert and update.
 */
namespace Beltaro.Operacional.CadastroBase.BV.BandeiraRede
{
    using Beltaro.Data;
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;

    /// <summary>
    /// The publication view of TBC_BANDEIRA_REDE for the BandeiraRede screen (missing from the first commit; its domain service, controllers
    /// and authorization attributes name it): one property per column of the table, keyed on TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE.
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE", IsUpdatable = true, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TbcBandeiraRede];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];Entities[TBC_BANDEIRA_REDE:IdBandeiraRedeCadastro];SubQueryInfo[];EdmEntityName[TBC_BANDEIRA_REDE];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "TbcBandeiraRede")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.CadastroBase.BV.BandeiraRede.TbcBandeiraRede")]
    public class TbcBandeiraRede : Beltaro.Data.Entity
    {
        /// <summary>
        /// The parameterless constructor only delegates to the flag overload. That overload's body
        /// is empty, so every field starts at its CLR default: 0 for ids, null for strings and
        /// DateTime.MinValue for dates, whatever the flag.
        /// </summary>
        public TbcBandeiraRede() : this(true)
        {
        }

        public TbcBandeiraRede(bool setDefaults)
        {
        }

        /// <summary>
        /// This is the owner column: editable, not part of the key, with no length limit. Its
        /// FilterDataKey names the ID_BELTARO column used when filtering.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_BANDEIRA_REDE.ID_BELTARO];IsMeasure[false]")]
        [DataMember(IsRequired = true, Name = "IdBeltaro", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_BANDEIRA_REDE.ID_BELTARO")]
        [Editable(true)]
        [Display(Name = "IdBeltaro", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public int IdBeltaro {
            get { return this._IdBeltaro; }
            set {
                // The whole setter is skipped when the value is unchanged, so assigning the
                // current value raises no events and runs no validation. Otherwise the order is
                // validate, announce changing, store, announce changed, so listeners to the
                // changing notice still see the old value in the field.
                if (this._IdBeltaro != value) {
                    base.ValidateProperty("IdBeltaro", value);
                    this.RaiseDataMemberChanging("IdBeltaro");
                    this._IdBeltaro = value;
                    this.RaiseDataMemberChanged("IdBeltaro");
                }
            }
        }
        /// <summary>
        /// The field stays 0 until set. OnSavingChanges treats 0 as "no owner yet" and fills it
        /// from the session on insert.
        /// </summary>
        private int _IdBeltaro;

        /// <summary>
        /// This property is the primary key. Both Key and Editable(false) are set, and
        /// IsAutomaticSequency[true] marks the value as supplied by a sequence rather than typed
        /// in. The property name differs from the column ID_BANDEIRA_REDE; the map entry in
        /// CreateMetaDataMaps links the two.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE];IsMeasure[false]")]
        [DataMember(IsRequired = true, Name = "IdBandeiraRedeCadastro", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Key]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
        [Editable(false)]
        [Display(Name = "IdBandeiraRedeCadastro", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public int IdBandeiraRedeCadastro {
            get { return this._IdBandeiraRedeCadastro; }
            set {
                if (this._IdBandeiraRedeCadastro != value) {
                    base.ValidateProperty("IdBandeiraRedeCadastro", value);
                    this.RaiseDataMemberChanging("IdBandeiraRedeCadastro");
                    this._IdBandeiraRedeCadastro = value;
                    this.RaiseDataMemberChanged("IdBandeiraRedeCadastro");
                }
            }
        }
        private int _IdBandeiraRedeCadastro;

        /// <summary>
        /// The code is limited to 25 characters by BeltaroStringLength(25), which matches
        /// Precision[25:0] in the attribute text.
        /// </summary>
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE];IsMeasure[false]")]
        [DataMember(IsRequired = true, Name = "CodBandeiraRede", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroStringLength(25)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE")]
        [Editable(true)]
        [Display(Name = "CodBandeiraRede", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string CodBandeiraRede {
            get { return this._CodBandeiraRede; }
            set {
                // For strings, != compares contents, not references. Null and "" count as
                // different, so replacing null with "" still raises both notices.
                if (this._CodBandeiraRede != value) {
                    base.ValidateProperty("CodBandeiraRede", value);
                    this.RaiseDataMemberChanging("CodBandeiraRede");
                    this._CodBandeiraRede = value;
                    this.RaiseDataMemberChanged("CodBandeiraRede");
                }
            }
        }
        private string _CodBandeiraRede;

        /// <summary>
        /// The description is limited to 60 characters, matching Precision[60:0].
        /// </summary>
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE];IsMeasure[false]")]
        [DataMember(IsRequired = true, Name = "DescBandeiraRede", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE")]
        [Editable(true)]
        [Display(Name = "DescBandeiraRede", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string DescBandeiraRede {
            get { return this._DescBandeiraRede; }
            set {
                if (this._DescBandeiraRede != value) {
                    base.ValidateProperty("DescBandeiraRede", value);
                    this.RaiseDataMemberChanging("DescBandeiraRede");
                    this._DescBandeiraRede = value;
                    this.RaiseDataMemberChanged("DescBandeiraRede");
                }
            }
        }
        private string _DescBandeiraRede;

        /// <summary>
        /// The property is marked editable, but on insert OnSavingChanges overwrites whatever value
        /// a client sent.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_BANDEIRA_REDE.DATA_CADASTRO];IsMeasure[false]")]
        [DataMember(IsRequired = true, Name = "DataCadastro", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_BANDEIRA_REDE.DATA_CADASTRO")]
        [Editable(true)]
        [Display(Name = "DataCadastro", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public DateTime DataCadastro {
            get { return this._DataCadastro; }
            set {
                // DateTime equality compares ticks only. Two values with the same ticks but a
                // different Kind count as equal, and the setter does nothing for them.
                if (this._DataCadastro != value) {
                    base.ValidateProperty("DataCadastro", value);
                    this.RaiseDataMemberChanging("DataCadastro");
                    this._DataCadastro = value;
                    this.RaiseDataMemberChanged("DataCadastro");
                }
            }
        }
        private DateTime _DataCadastro;

        /// <summary>
        /// On every insert and update, OnSavingChanges overwrites this with the current local time.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_BANDEIRA_REDE.DATA_ATUALIZACAO];IsMeasure[false]")]
        [DataMember(IsRequired = true, Name = "DataAtualizacao", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_BANDEIRA_REDE.DATA_ATUALIZACAO")]
        [Editable(true)]
        [Display(Name = "DataAtualizacao", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public DateTime DataAtualizacao {
            get { return this._DataAtualizacao; }
            set {
                if (this._DataAtualizacao != value) {
                    base.ValidateProperty("DataAtualizacao", value);
                    this.RaiseDataMemberChanging("DataAtualizacao");
                    this._DataAtualizacao = value;
                    this.RaiseDataMemberChanged("DataAtualizacao");
                }
            }
        }
        private DateTime _DataAtualizacao;

        /// <summary>
        /// The view maps a single table with no child rows, so the flattened form is just this
        /// entity.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            return new List<object> { this };
        }

        /// <summary>
        /// There are no detail collections to clear, so the body is empty.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var metaData = base.CreateMetaDataMaps();
            // The entry is looked up by qualified set name. If the base class already supplied
            // one, it is reused and the mappings below are appended to it rather than duplicated
            // in a new entry.
            var entityMetaData = metaData.FirstOrDefault(e => e.QualifiedEntitySetName == "BeltaroOperacional.TBC_BANDEIRA_REDE");
            if (entityMetaData == null)
            {
                // The entry is created only when the base list lacks one, with CheckExistence set
                // to false, and is added to the list that this method returns.
                entityMetaData = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.TBC_BANDEIRA_REDE), QualifiedEntitySetName = "BeltaroOperacional.TBC_BANDEIRA_REDE" };
                metaData.Add(entityMetaData);
            }
            // Each map entry ties a Source property of this class to a Target column. The Target
            // must stay equal to the column part of EdmKey and to the FilterDataKey of the
            // matching property.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "TBC_BANDEIRA_REDE.ID_BELTARO", Source = "IdBeltaro", Target = "ID_BELTARO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.TBC_BANDEIRA_REDE", RelationPropertyName = "TBC_BANDEIRA_REDE" });
            // This is the only entry with IsKey true and NoUpdatable true. It agrees with Key and
            // Editable(false) on IdBandeiraRedeCadastro, so the key column is never written on
            // update.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE", Source = "IdBandeiraRedeCadastro", Target = "ID_BANDEIRA_REDE", TargetKeyName = "", NoUpdatable = true, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.TBC_BANDEIRA_REDE", RelationPropertyName = "TBC_BANDEIRA_REDE" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE", Source = "CodBandeiraRede", Target = "COD_BANDEIRA_REDE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.TBC_BANDEIRA_REDE", RelationPropertyName = "TBC_BANDEIRA_REDE" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE", Source = "DescBandeiraRede", Target = "DESC_BANDEIRA_REDE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.TBC_BANDEIRA_REDE", RelationPropertyName = "TBC_BANDEIRA_REDE" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "TBC_BANDEIRA_REDE.DATA_CADASTRO", Source = "DataCadastro", Target = "DATA_CADASTRO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.TBC_BANDEIRA_REDE", RelationPropertyName = "TBC_BANDEIRA_REDE" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "TBC_BANDEIRA_REDE.DATA_ATUALIZACAO", Source = "DataAtualizacao", Target = "DATA_ATUALIZACAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.TBC_BANDEIRA_REDE", RelationPropertyName = "TBC_BANDEIRA_REDE" });
            // The caller receives the base metadata plus the six column mappings for this table.
            return metaData;
        }

        /// <summary>Stamps the registration date on insert, the update date on insert and update, and the owner (IdBeltaro of the session) on insert.</summary>
        public void OnSavingChanges(BandeiraRedeDomainService context, ChangeOperation changeOperation)
        {
            // Deletes and any other operation return here, so no date or owner is stamped on them.
            if (changeOperation != ChangeOperation.Insert && changeOperation != ChangeOperation.Update) return;
            if (changeOperation == ChangeOperation.Insert)
            {
                // DateTime.Now is server local time, not UTC. The registration date is set only on
                // insert and is never touched on update.
                DataCadastro = DateTime.Now;
                // The owner is taken from GetEDM of the domain service only when IdBeltaro is
                // still 0. A non-zero value set by the caller is kept as is.
                if (IdBeltaro == 0) IdBeltaro = context.GetEDM().IdBeltaro;
            }
            // This line runs for both insert and update, so a newly inserted row gets
            // DataAtualizacao equal to, or a few ticks after, DataCadastro.
            DataAtualizacao = DateTime.Now;
        }

        /// <summary>The view has no media columns, so there is nothing to store after the save.</summary>
        public void SaveMedia(DomainOperation operation)
        {
        }
    }
}
