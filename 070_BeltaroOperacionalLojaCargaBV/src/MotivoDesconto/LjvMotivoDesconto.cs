// The view of LJV_MOTIVO_DESCONTO that the MotivoDesconto service names and its folder lacks: the same view as
// Operacional.Loja.Apoio's MotivoDescontoAtendimento screen (065), in this screen's namespace.
namespace Beltaro.Operacional.Loja.Carga.BV.MotivoDesconto
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Tools;
    using Beltaro.Data;
    using System.ComponentModel.Composition;

    /// <summary>
    /// Representa a tabela <code>LJV_MOTIVO_DESCONTO</code> do banco de dados.
    /// </summary>
    [Serializable]
    [DataContract(Name = "LjvMotivoDesconto", IsReference = false)]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvMotivoDesconto,LjvMotivoDesconto.LjvMotivoDescontoBandeira];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJV_MOTIVO_DESCONTO];EntityRelations[TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "LJV_MOTIVO_DESCONTO.ID_MOTIVO_DESCONTO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.MotivoDesconto.LjvMotivoDesconto")]
    public class LjvMotivoDesconto : Beltaro.Data.Entity
    {
        /// <summary>
        /// Description text, null on a new instance. The StringLength attribute on its property
        /// caps it at 60 characters.
        /// </summary>
        private string _DescMotivoDesconto;
        private int? _IdGpecon;
        /// <summary>
        /// Backing store of the short key, which is 0 until assigned.
        /// </summary>
        private short _IdMotivoDesconto;
        private bool _Inativo;

        /// <summary>
        /// Returns this instance; the bandeira rows are saved through their own change set entries.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            // Only this instance is returned, even though the class-level CompositionHierarchy
            // lists a LjvMotivoDescontoBandeira child. The class has no property holding such
            // children.
            return new List<object> { this };
        }

        /// <summary>
        /// Reseta os detalhes do objeto, quando possuir.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_MOTIVO_DESCONTO.DESC_MOTIVO_DESCONTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_MOTIVO_DESCONTO.DESC_MOTIVO_DESCONTO")]
        [DataMember(IsRequired = true, Name = "DescMotivoDesconto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [StringLength(60)]
        [Display(Name = "Motivo do Desconto", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        public string DescMotivoDesconto
        {
            get { return this._DescMotivoDesconto; }
            set
            {
                // String inequality in C# compares contents, so assigning an equal string raises
                // nothing. Null and the empty string count as different and do trigger the update.
                if (this._DescMotivoDesconto != value)
                {
                    // Validation comes before both notifications and the write. If it throws, the
                    // stored description and any listeners are left as they were.
                    ValidateProperty("DescMotivoDesconto", value);
                    this.RaiseDataMemberChanging("DescMotivoDesconto");
                    this._DescMotivoDesconto = value;
                    this.RaiseDataMemberChanged("DescMotivoDesconto");
                }
            }
        }

        /// <summary>
        /// Economic group that owns the reason (ID_GPECON_FILTRO); null when the reason is shared.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_MOTIVO_DESCONTO.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_MOTIVO_DESCONTO.TBC_GRUPO_ECONOMICO.ID_GPECON")]
        [DataMember(Name = "IdGpecon", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(false)]
        [Display(Name = "Id Gpecon", Description = "", Order = 2, AutoGenerateField = false, GroupName = "")]
        public int? IdGpecon
        {
            get { return this._IdGpecon; }
            set
            {
                // This is a lifted comparison on int?: going from null to 5 or from 5 to null
                // counts as a change, while null to null does not.
                if (this._IdGpecon != value)
                {
                    ValidateProperty("IdGpecon", value);
                    this.RaiseDataMemberChanging("IdGpecon");
                    this._IdGpecon = value;
                    this.RaiseDataMemberChanged("IdGpecon");
                }
            }
        }

        /// <summary>
        /// The key is both Key and Editable(true). Display Order 0 places the code before the
        /// description (Order 1) in generated layouts.
        /// </summary>
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_MOTIVO_DESCONTO.ID_MOTIVO_DESCONTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_MOTIVO_DESCONTO.ID_MOTIVO_DESCONTO")]
        [DataMember(IsRequired = true, Name = "IdMotivoDesconto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [Key]
        public short IdMotivoDesconto
        {
            get { return this._IdMotivoDesconto; }
            set
            {
                // This is the same guard as the other setters: writing the current code, such as 3
                // over 3, skips validation and both events.
                if (this._IdMotivoDesconto != value)
                {
                    ValidateProperty("IdMotivoDesconto", value);
                    this.RaiseDataMemberChanging("IdMotivoDesconto");
                    this._IdMotivoDesconto = value;
                    this.RaiseDataMemberChanged("IdMotivoDesconto");
                }
            }
        }

        /// <summary>
        /// Inativo is shown as a check box according to its metadata and is required in the data
        /// contract.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_MOTIVO_DESCONTO.INATIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_MOTIVO_DESCONTO.INATIVO")]
        [DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Inativo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        public bool Inativo
        {
            get { return this._Inativo; }
            set
            {
                if (this._Inativo != value)
                {
                    ValidateProperty("Inativo", value);
                    this.RaiseDataMemberChanging("Inativo");
                    this._Inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }

        /// <summary>
        /// Column map for LJV_MOTIVO_DESCONTO; the economic group is written through the FK column
        /// ID_GPECON_FILTRO.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Builds on the base class's map list. The LJV_MOTIVO_DESCONTO entry is found or
            // created, the four property maps are appended to it, and the whole list is returned.
            var returnValue = base.CreateMetaDataMaps();
            // Matches on the exact qualified set name. FirstOrDefault yields null when the base
            // list has no entry for it.
            var EntitySetLjvMotivoDesconto = returnValue.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_MOTIVO_DESCONTO").FirstOrDefault();
            if (EntitySetLjvMotivoDesconto == null)
            {
                // A new entry ties the set name to the LJV_MOTIVO_DESCONTO table type with
                // CheckExistence off. It is added to the list so the maps below land in the
                // returned result.
                EntitySetLjvMotivoDesconto = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_MOTIVO_DESCONTO), QualifiedEntitySetName = "BeltaroOperacional.LJV_MOTIVO_DESCONTO" };
                returnValue.Add(EntitySetLjvMotivoDesconto);
            }
            // This is the only map with IsKey set, linking IdMotivoDesconto to ID_MOTIVO_DESCONTO.
            // It is also the only one that sets TargetKeyName, to an empty string.
            EntitySetLjvMotivoDesconto.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_MOTIVO_DESCONTO.ID_MOTIVO_DESCONTO", Source = "IdMotivoDesconto", Target = "ID_MOTIVO_DESCONTO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_MOTIVO_DESCONTO", RelationPropertyName = "LJV_MOTIVO_DESCONTO" });
            // These are plain column maps: each names the view property as Source and the table
            // column as Target, and all are updatable.
            EntitySetLjvMotivoDesconto.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_MOTIVO_DESCONTO.DESC_MOTIVO_DESCONTO", Source = "DescMotivoDesconto", Target = "DESC_MOTIVO_DESCONTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_MOTIVO_DESCONTO", RelationPropertyName = "LJV_MOTIVO_DESCONTO" });
            EntitySetLjvMotivoDesconto.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_MOTIVO_DESCONTO.INATIVO", Source = "Inativo", Target = "INATIVO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_MOTIVO_DESCONTO", RelationPropertyName = "LJV_MOTIVO_DESCONTO" });
            // Source IdGpecon keeps the navigation-path EdmKey used by its FilterDataKey, so
            // filters and writes name the same key. Target and IsFK make the write go to the
            // foreign-key column.
            EntitySetLjvMotivoDesconto.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_MOTIVO_DESCONTO.TBC_GRUPO_ECONOMICO.ID_GPECON", Source = "IdGpecon", Target = "ID_GPECON_FILTRO", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_MOTIVO_DESCONTO", RelationPropertyName = "LJV_MOTIVO_DESCONTO" });
            // If the base list already held this entity set, the four maps are appended to its
            // existing PropertiesMap rather than replacing it.
            return returnValue;
        }
    }
}
