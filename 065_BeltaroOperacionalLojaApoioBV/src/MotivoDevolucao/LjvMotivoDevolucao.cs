/*
 * Represents one row of LJV_MOTIVO_DEVOLUCAO as a serializable entity with five columns, keyed by
 * the short IdMotivoDevolucao. Every property setter follows the same sequence: it ignores a value
 * equal to the current one, validates the new value, raises a changing notification, stores the
 * value and raises a changed notification. CreateMetaDataMaps ties each property to its column by
 * adding entries to the entity set the base class returns, and creates that set first when it is
 * missing. GetFlatEntities returns only this object, and ResetDetails is empty.
 */
namespace Beltaro.Operacional.Loja.Apoio.BV.MotivoDevolucao
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.Security.Permissions;
    using Beltaro.Tools;
    using Beltaro.Data;
    using System.ComponentModel.Composition;
    
    /// <summary>
    /// Representa a tabela <code>LJV_MOTIVO_DEVOLUCAO</code> do banco de dados.
    /// </summary>
	[Serializable]
	[DataContract(Name = "LjvMotivoDevolucao", IsReference=false)]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvMotivoDevolucao];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJV_MOTIVO_DEVOLUCAO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "LJV_MOTIVO_DEVOLUCAO.ID_MOTIVO_DEVOLUCAO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Apoio.BV.MotivoDevolucao.LjvMotivoDevolucao")]
	public partial class LjvMotivoDevolucao : Beltaro.Data.Entity
	{
        /// <summary>
        /// Only the setters below write these backing fields after validation, so assigning a field
        /// directly would skip ValidateProperty and the change notifications.
        /// </summary>
        private bool _AprovacaoGerente;
        private string _CodMotivoDevolucao;
        private string _DescMotivoDevolucao;
        /// <summary>
        /// A short holds -32768 to 32767, so this entity can carry no key value outside that range.
        /// </summary>
        private short _IdMotivoDevolucao;
        private bool _Inativo;
        
        /// <summary>
        /// Returns a new list on each call, containing only this entity; the Bandeira list filled
        /// by FillDetails is not included.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            List<object> returnValue = new List<object> { this };
            return returnValue;
        }
        
        /// <summary>
        /// Reseta os detalhes do objeto, quando possuir.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// Required bool column. As a value type it is false until set, and EmitDefaultValue keeps
        /// a false value in serialized output.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_MOTIVO_DEVOLUCAO.APROVACAO_GERENTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo ="", EdmKey = "LJV_MOTIVO_DEVOLUCAO.APROVACAO_GERENTE")]
        [DataMember(IsRequired = true, Name = "AprovacaoGerente", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Aprovacao Gerente",Description="",Order=1,AutoGenerateField=true, GroupName="")]
        public bool AprovacaoGerente
        {
            get { return this._AprovacaoGerente; }
            set
            {
                // Equal values return early, so reassigning the current value neither validates
                // nor raises events. For example, setting true twice in a row raises only one pair
                // of notifications.
                if (this._AprovacaoGerente != value)
                {
                    // Validation runs before the changing notification and before the field is
                    // written, so a value it rejects by throwing never reaches the field.
                    ValidateProperty("AprovacaoGerente", value);
                    // Changing is raised while the old value is still stored and Changed after the
                    // write, so listeners see both states in that order.
                    this.RaiseDataMemberChanging("AprovacaoGerente");
                    this._AprovacaoGerente = value;
                    this.RaiseDataMemberChanged("AprovacaoGerente");
                }
            }
        }

        /// <summary>
        /// Text code of at most five characters; Precision[5:0] and BeltaroStringLength(5) state
        /// the same limit.
        /// </summary>
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_MOTIVO_DEVOLUCAO.COD_MOTIVO_DEVOLUCAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo ="", EdmKey = "LJV_MOTIVO_DEVOLUCAO.COD_MOTIVO_DEVOLUCAO")]
        [BeltaroStringLength(5)]
        [DataMember(IsRequired = true, Name = "CodMotivoDevolucao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Cod Motivo Devolucao",Description="",Order=2,AutoGenerateField=true, GroupName="")]
        public string CodMotivoDevolucao
        {
            get { return this._CodMotivoDevolucao; }
            set
            {
                // The != operator on strings compares contents, so null and an empty string count
                // as different, and assigning one over the other goes through validation.
                if (this._CodMotivoDevolucao != value)
                {
                    // The value checked here includes the 5-character limit declared by
                    // BeltaroStringLength on this property.
                    ValidateProperty("CodMotivoDevolucao", value);
                    this.RaiseDataMemberChanging("CodMotivoDevolucao");
                    this._CodMotivoDevolucao = value;
                    this.RaiseDataMemberChanged("CodMotivoDevolucao");
                }
            }
        }

        /// <summary>
        /// Description column limited to 60 characters by both BeltaroStringLength and its
        /// Precision entry.
        /// </summary>
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_MOTIVO_DEVOLUCAO.DESC_MOTIVO_DEVOLUCAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo ="", EdmKey = "LJV_MOTIVO_DEVOLUCAO.DESC_MOTIVO_DEVOLUCAO")]
        [BeltaroStringLength(60)]
        [DataMember(IsRequired = true, Name = "DescMotivoDevolucao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Desc Motivo Devolucao",Description="",Order=3,AutoGenerateField=true, GroupName="")]
        public string DescMotivoDevolucao
        {
            get { return this._DescMotivoDevolucao; }
            set
            {
                // Assigning the same text is skipped even when it is a different string instance,
                // because the comparison is by value.
                if (this._DescMotivoDevolucao != value)
                {
                    // The value checked here includes the 60-character limit declared by
                    // BeltaroStringLength on this property.
                    ValidateProperty("DescMotivoDevolucao", value);
                    this.RaiseDataMemberChanging("DescMotivoDevolucao");
                    this._DescMotivoDevolucao = value;
                    this.RaiseDataMemberChanged("DescMotivoDevolucao");
                }
            }
        }

        /// <summary>
        /// Primary key. The [Key] attribute here, IsKey in CreateMetaDataMaps and PrimaryKeys on
        /// the class all name ID_MOTIVO_DEVOLUCAO, and changing one of them alone leaves the others
        /// out of step. The metadata marks this column as an automatic sequence.
        /// </summary>
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_MOTIVO_DEVOLUCAO.ID_MOTIVO_DEVOLUCAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo ="", EdmKey = "LJV_MOTIVO_DEVOLUCAO.ID_MOTIVO_DEVOLUCAO")]
        [DataMember(IsRequired = true, Name = "IdMotivoDevolucao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Motivo Devolucao",Description="",Order=4,AutoGenerateField=true, GroupName="")]
        [Key]
        public short IdMotivoDevolucao
        {
            get { return this._IdMotivoDevolucao; }
            set
            {
                // Because this is a short comparison, setting the default 0 on a new entity does
                // nothing and raises no events.
                if (this._IdMotivoDevolucao != value)
                {
                    ValidateProperty("IdMotivoDevolucao", value);
                    this.RaiseDataMemberChanging("IdMotivoDevolucao");
                    this._IdMotivoDevolucao = value;
                    this.RaiseDataMemberChanged("IdMotivoDevolucao");
                }
            }
        }

        /// <summary>
        /// Required bool like AprovacaoGerente, so a new entity starts with false.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_MOTIVO_DEVOLUCAO.INATIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo ="", EdmKey = "LJV_MOTIVO_DEVOLUCAO.INATIVO")]
        [DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Inativo",Description="",Order=5,AutoGenerateField=true, GroupName="")]
        public bool Inativo
        {
            get { return this._Inativo; }
            set
            {
                // Same guard, validate and notify order as the other setters; a new column needs
                // the same steps.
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
        /// Builds on the base class's list instead of a new one, so any maps the base supplies are
        /// kept and this class only adds its own table's columns.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var returnValue = base.CreateMetaDataMaps();

            // Looks up the set by its qualified name; FirstOrDefault gives null when the base list
            // has no such entry, and the next branch handles that case.
            var EntitySetLjvMotivoDevolucao = returnValue.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_MOTIVO_DEVOLUCAO").FirstOrDefault();
            if (EntitySetLjvMotivoDevolucao == null)
            {
                // The new set points at the Beltaro.Operacional.BM.LJV_MOTIVO_DEVOLUCAO type with
                // CheckExistence off, and is added to the list before any columns are mapped to
                // it.
                EntitySetLjvMotivoDevolucao = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_MOTIVO_DEVOLUCAO), QualifiedEntitySetName = "BeltaroOperacional.LJV_MOTIVO_DEVOLUCAO" };
                returnValue.Add(EntitySetLjvMotivoDevolucao);
            }
            // Entries are appended on every call, so calling this twice on the same returned list
            // would map each column twice. Each Source must match a property name here and each
            // EdmKey must match the one in that property's BeltaroPublicationField attribute.
            EntitySetLjvMotivoDevolucao.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_MOTIVO_DEVOLUCAO.INATIVO", Source = "Inativo", Target = "INATIVO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_MOTIVO_DEVOLUCAO", RelationPropertyName = "LJV_MOTIVO_DEVOLUCAO" });
            // Source is the property name and Target the column name, with the same word order, so
            // AprovacaoGerente maps to APROVACAO_GERENTE.
            EntitySetLjvMotivoDevolucao.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_MOTIVO_DEVOLUCAO.APROVACAO_GERENTE", Source = "AprovacaoGerente", Target = "APROVACAO_GERENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_MOTIVO_DEVOLUCAO", RelationPropertyName = "LJV_MOTIVO_DEVOLUCAO" });
            // Only this entry has IsKey set, matching the PrimaryKeys declared in
            // BeltaroPublicationView on the class.
            EntitySetLjvMotivoDevolucao.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_MOTIVO_DEVOLUCAO.ID_MOTIVO_DEVOLUCAO", Source = "IdMotivoDevolucao", Target = "ID_MOTIVO_DEVOLUCAO", TargetKeyName="", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_MOTIVO_DEVOLUCAO", RelationPropertyName = "LJV_MOTIVO_DEVOLUCAO" });
            // Every entry repeats the entity set name and a RelationPropertyName of
            // LJV_MOTIVO_DEVOLUCAO, tying it to the set found or created above.
            EntitySetLjvMotivoDevolucao.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_MOTIVO_DEVOLUCAO.COD_MOTIVO_DEVOLUCAO", Source = "CodMotivoDevolucao", Target = "COD_MOTIVO_DEVOLUCAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_MOTIVO_DEVOLUCAO", RelationPropertyName = "LJV_MOTIVO_DEVOLUCAO" });
            EntitySetLjvMotivoDevolucao.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_MOTIVO_DEVOLUCAO.DESC_MOTIVO_DEVOLUCAO", Source = "DescMotivoDevolucao", Target = "DESC_MOTIVO_DEVOLUCAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_MOTIVO_DEVOLUCAO", RelationPropertyName = "LJV_MOTIVO_DEVOLUCAO" });

            // Returns the same list instance received from the base, now holding the five column
            // entries added above.
            return returnValue;
        }
	}
}
