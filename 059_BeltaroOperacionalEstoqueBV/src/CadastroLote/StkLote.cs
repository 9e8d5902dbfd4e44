/*
 * Defines the stock-lot entity that carries a lot's code, description, manufacturing and expiry
 * dates, and numeric key between the data layer and its consumers. Each public property setter
 * follows one pattern: it skips unchanged values, validates, raises a changing notification,
 * stores the value, then raises a changed notification. A separate temporary key mirrors the real
 * key on first read so that relationship criteria have a value before one is assigned.
 * CreateMetaDataMaps extends the base metadata list with the STK_LOTE entity set and maps each
 * persisted property to its column, which lets the base class move values between this object and
 * the STK_LOTE type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.Composition;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Administrativo.BM.Contracts;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;



namespace Beltaro.Operacional.Estoque.BV.CadastroLote
{
    /// <summary>
    /// This class is a part of Business Model layer.
    /// </summary>
    [DataContract(IsReference = false, Name = "StkLote")]
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "STK_LOTE.ID_STK_LOTE",EdmName = "Beltaro.Operacional.BM.BeltaroOperacional", IsUpdatable = false)]
    [Export(typeof(object)),ExportMetadata("ImplementationName",  "Beltaro.Operacional.Estoque.BV.CadastroLote.StkLote")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[StkLote];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdStkLote];ReadOnly[false];Entities[STK_LOTE:IdStkLote];SubQueryInfo[];EdmEntityName[STK_LOTE];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    public class  StkLote : Entity
    {
        #region Primitive Properties
        /// <summary>
        /// Backing field for the lot code; the attributes mark it required, limited to 10
        /// characters and the first field shown.
        /// </summary>
        private System.String _CodStkLote;
        /// <summary>
        /// Codigo do Registro.
        /// </summary>
        /// <value>Type:System.String;Min:1;Max:10;Precision:0;Scale:0;IsUnicode:false;IsKey:False</value>
        [DataMember(Name = "CodStkLote", IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroStringLength(10)]
        [Editable(true)]
        [Display(Name = "Código do Lote", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[CodStkLote];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_LOTE.COD_STK_LOTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_LOTE.COD_STK_LOTE")]
        public System.String CodStkLote
        {
            get { return this._CodStkLote; }
            set
            {
                // The inequality check makes assigning the current value a no-op, so no validation
                // runs and no change notifications fire for it.
                if (this._CodStkLote != value)
                {
                    // Validation runs before any notification or assignment. The changing
                    // notification then fires while the old value is still stored, and the changed
                    // notification fires after the new value is in place, so listeners see old and
                    // new values in that order.
                    this.ValidateProperty("CodStkLote", value);
                    this.RaiseDataMemberChanging("CodStkLote");
                    this._CodStkLote = value;
                    this.RaiseDataMemberChanged("CodStkLote");
                }
            }
        }

        /// <summary>
        /// Nullable backing field for the manufacturing date, so a lot can exist without one; the
        /// metadata formats it as dd/MM/yyyy.
        /// </summary>
        private System.Nullable<System.DateTime> _DataFabricacao;
        /// <summary>
        /// Data de Fabricação do Lote de Estoque.
        /// </summary>
        /// <value>Type:System.Nullable`1[[System.DateTime, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]];Min:-1;Max:-1;Precision:10;Scale:0;IsUnicode:False;IsKey:False</value>
        [DataMember(Name = "DataFabricacao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Data de Fabricação", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_LOTE.DATA_FABRICACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_LOTE.DATA_FABRICACAO")]
        public System.Nullable<System.DateTime> DataFabricacao
        {
            get { return this._DataFabricacao; }
            set
            {
                // The comparison is lifted over Nullable: null against null counts as equal and
                // skips the set, while null against any date counts as different and goes through
                // validation and notifications.
                if (this._DataFabricacao != value)
                {
                    this.ValidateProperty("DataFabricacao", value);
                    this.RaiseDataMemberChanging("DataFabricacao");
                    this._DataFabricacao = value;
                    this.RaiseDataMemberChanged("DataFabricacao");
                }
            }
        }

        /// <summary>
        /// Nullable backing field for the expiry date; it follows the same null and comparison
        /// rules as the manufacturing date.
        /// </summary>
        private System.Nullable<System.DateTime> _DataValidade;
        /// <summary>
        /// Data de validade do Lote de Estoque.
        /// </summary>
        /// <value>Type:System.Nullable`1[[System.DateTime, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]];Min:-1;Max:-1;Precision:10;Scale:0;IsUnicode:False;IsKey:False</value>
        [DataMember(Name = "DataValidade", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Data de Validade", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_LOTE.DATA_VALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_LOTE.DATA_VALIDADE")]
        public System.Nullable<System.DateTime> DataValidade
        {
            get { return this._DataValidade; }
            set
            {
                if (this._DataValidade != value)
                {
                    this.ValidateProperty("DataValidade", value);
                    this.RaiseDataMemberChanging("DataValidade");
                    this._DataValidade = value;
                    this.RaiseDataMemberChanged("DataValidade");
                }
            }
        }

        /// <summary>
        /// Backing field for the required lot description, limited to 40 characters.
        /// </summary>
        private System.String _DescStkLote;
        /// <summary>
        /// Descrição da Lote.
        /// </summary>
        /// <value>Type:System.String;Min:5;Max:40;Precision:0;Scale:0;IsUnicode:false;IsKey:False</value>
        [DataMember(Name = "DescStkLote", IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroStringLength(40)]
        [Editable(true)]
        [Display(Name = "Lote", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_LOTE.DESC_STK_LOTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_LOTE.DESC_STK_LOTE")]
        public System.String DescStkLote
        {
            get { return this._DescStkLote; }
            set
            {
                if (this._DescStkLote != value)
                {
                    this.ValidateProperty("DescStkLote", value);
                    this.RaiseDataMemberChanging("DescStkLote");
                    this._DescStkLote = value;
                    this.RaiseDataMemberChanged("DescStkLote");
                }
            }
        }

        /// <summary>
        /// Backing field for the primary key; the publication view and the Key attribute both name
        /// it, and it holds 0 until a value is assigned.
        /// </summary>
        private System.Int32 _IdStkLote;
        /// <summary>
        /// Id da tabela STK_LOTE.
        /// </summary>
        /// <value>Type:System.Int32;Min:-2147483648;Max:2147483647;Precision:12;Scale:0;IsUnicode:False;IsKey:True</value>
        [DataMember(Name = "IdStkLote", IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Key]
        [Display(Name = "Id Stk Lote", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_LOTE.ID_STK_LOTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_LOTE.ID_STK_LOTE")]
        public System.Int32 IdStkLote
        {
            get { return this._IdStkLote; }
            set
            {
                if (this._IdStkLote != value)
                {
                    this.ValidateProperty("IdStkLote", value);
                    this.RaiseDataMemberChanging("IdStkLote");
                    this._IdStkLote = value;
                    this.RaiseDataMemberChanged("IdStkLote");
                }
            }
        }

        /// <summary>
        /// Backing field for a hidden temporary key; unlike the other properties it has no
        /// validation, no change notifications and no column mapping.
        /// </summary>
        private System.Int32 _TemporaryIdStkLote;
        /// <summary>
        /// Id da tabela STK_LOTE.
        /// </summary>
        /// <value>Type:System.Int32;Min:-2147483648;Max:2147483647;Precision:12;Scale:0;IsUnicode:False;IsKey:False</value>
        [DataMember(Name = "TemporaryIdStkLote", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Stk Lote (Tmp)", Description = "Temporary Key", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public System.Int32 TemporaryIdStkLote
        {
            // The getter has a side effect: when IsNullOrEmpty reports the stored temporary value
            // as empty, the current IdStkLote is copied into the field and kept. After a value
            // IsNullOrEmpty does not treat as empty has been stored, later changes to IdStkLote no
            // longer show through this property.
            get
            {
                //If TemporaryIdStkLote value is null or empty, use IdStkLote value to keep criteria for relationships.
                if (_TemporaryIdStkLote.IsNullOrEmpty())
                    _TemporaryIdStkLote = _IdStkLote;
                return this._TemporaryIdStkLote;
            }
            // A plain assignment; the equality check only skips a redundant write and raises
            // nothing.
            set { if (this._TemporaryIdStkLote != value)this._TemporaryIdStkLote = value; }
        }

        #endregion Primitive Properties

        #region Constructor
        /// <summary>
        /// Constructor of Entity.
        /// </summary>
        public StkLote()
        {
        }
        #endregion
        #region nested classes

        /// <summary>
        /// Get the flat list of entities
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            // Builds a new list that holds only this instance, because the entity has no nested
            // children; the method is virtual so a subclass can append its own.
            List<object> items = new List<object>();
            items.Add(this);
            return items;
        }

        /// <summary>
        /// Reset nested entities that have been generated dynamicaly
        /// </summary>
        public virtual void ResetDetails()
        {
        }
        #endregion

        #region CreateMetaData

        /// <summary>
        /// Starts from the base class's metadata list, finds or creates the STK_LOTE entry, then
        /// appends one property map for each persisted property and returns the same list.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var result = base.CreateMetaDataMaps();
            // Looks up the entry by its qualified entity set name; FirstOrDefault returns null
            // when the base list has no such entry, which leads to the branch below.
            var stkloteMetaData = result.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_LOTE").FirstOrDefault();
            if (stkloteMetaData == null)
            {
                // A new entry ties the set name to the STK_LOTE data type with existence checking
                // off, and it is added to the result so the maps below attach to a listed entry.
                stkloteMetaData = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.STK_LOTE), QualifiedEntitySetName = "BeltaroOperacional.STK_LOTE" };
                result.Add(stkloteMetaData);
            }
            // Only the key column mapping sets IsKey, and it is the only map that sets
            // TargetKeyName, here to an empty string.
            stkloteMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_LOTE.ID_STK_LOTE", Source = "IdStkLote", Target = "ID_STK_LOTE", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_LOTE", RelationPropertyName = "STK_LOTE" });
            // Each map pairs a Source property name on this class with a Target column name.
            // TemporaryIdStkLote has no map, so only these five properties pass through this
            // mapping.
            stkloteMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_LOTE.COD_STK_LOTE", Source = "CodStkLote", Target = "COD_STK_LOTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_LOTE", RelationPropertyName = "STK_LOTE" });
            stkloteMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_LOTE.DATA_VALIDADE", Source = "DataValidade", Target = "DATA_VALIDADE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_LOTE", RelationPropertyName = "STK_LOTE" });
            stkloteMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_LOTE.DESC_STK_LOTE", Source = "DescStkLote", Target = "DESC_STK_LOTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_LOTE", RelationPropertyName = "STK_LOTE" });
            stkloteMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_LOTE.DATA_FABRICACAO", Source = "DataFabricacao", Target = "DATA_FABRICACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_LOTE", RelationPropertyName = "STK_LOTE" });
            // The returned list is the base list with the STK_LOTE entry and its five property
            // maps added.
            return result;
        }

        #endregion
    }
}
