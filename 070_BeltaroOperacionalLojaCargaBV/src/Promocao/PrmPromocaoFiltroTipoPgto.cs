/*
 * Defines the data entity for one row of PRM_PROMOCAO_FILTRO_TIPO_PGTO, a payment filter tied to a
 * promotion. Each row holds a card BIN, a card-administrator id, a payment-type id and optional
 * lower and upper bounds for installments and percentages. Every mapped property setter follows
 * the same sequence: skip if unchanged, validate, raise the changing event, assign, then raise the
 * changed event. CreateMetaDataMaps extends the base class's EDM maps so each property maps to its
 * column, with one key and three foreign keys. A temporary key property mirrors the real key until
 * it is given its own value.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.Promocao
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Xml.Serialization;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.Composition;
    using System.Runtime.Serialization;
    using Beltaro.Tools;
    using Beltaro.Data;
    
    
    /// <summary>
    /// The 'PrmPromocaoFiltroTipoPgto' data entity class.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=false, Name="PrmPromocaoFiltroTipoPgto")]
    [BeltaroPublicationView(PrimaryKeys="PRM_PROMOCAO_FILTRO_TIPO_PGTO.ID_PROMOCAO_TIPO_PGTO", IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[PrmPromocaoFiltroTipoPgto];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdPromocaoTipoPgto];ReadOnly[false];Entities[PRM_PROMOCAO_FILTRO_TIPO_PGTO:IdPromocaoTipoPgto|PRM_PROMOCAO:IdPromocao];SubQueryInfo[];EdmEntityName[PRM_PROMOCAO_FILTRO_TIPO_PGTO];EntityRelations[PRM_PROMOCAO(PRM_PROMOCAO)#PRM_PROMOCAO_GRUPO(PRM_PROMOCAO_GRUPO)#PRM_TIPO_OFERTA(PRM_TIPO_OFERTA)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#LJV_ADM_CARTAO(LJV_ADM_CARTAO)#LJV_TEF_REDE(LJV_TEF_REDE)#LJV_TIPO_PGTO(LJV_TIPO_PGTO)];EdmParentEntityName[];IsIQueryable[true]")]
    [Export(typeof(Object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoFiltroTipoPgto")]
    public class PrmPromocaoFiltroTipoPgto : Entity
    {
        #region Extensibility Method Definitions
        /// <summary>
        /// Returns a one-element list holding only this instance; no related or child entities are
        /// added, so callers that flatten an entity graph get just this row.
        /// </summary>
        public virtual System.Collections.Generic.List<object> GetFlatEntities()
        {
            List<object> entities = new List<object>(){this};
            return entities;
        }
        
        /// <summary>
        /// Left empty because this entity holds no detail collections to clear; callers can still
        /// invoke it uniformly across entities.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        #endregion 
        #region Primitive Properties

        /// <summary>
        /// Backing field for the card BIN. The value is nullable text (IsNull[true]) capped at 20
        /// characters by BeltaroStringLength(20), matching Precision[20:0] in the functional-point
        /// metadata.
        /// </summary>
        private string _BinCartao;
        [DataMember(Name="BinCartao", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Bin Cartao", Description="", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_TIPO_PGTO.BIN_CARTAO];IsMeasure[false]")]
        [BeltaroStringLength(20)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_FILTRO_TIPO_PGTO.BIN_CARTAO")]
        public string BinCartao
        {
            get
            {
                return _BinCartao;
            }
            set
            {
                // String inequality compares by value, so assigning an equal string raises no
                // validation and no change events; only a real change reaches the steps below.
                if (_BinCartao != value)
                {
                    // Validation is given the incoming value before anything is raised or stored;
                    // keep this order so the checks and any Changing listeners still see the old
                    // field value.
                    ValidateProperty("BinCartao", value);
                    RaiseDataMemberChanging("BinCartao");
                    _BinCartao = value;
                    // Changed is raised only after the field holds the new value, so listeners
                    // reading BinCartao in the handler get the updated value.
                    RaiseDataMemberChanged("BinCartao");
                }
            }
        }

        /// <summary>
        /// Nullable backing field for the card-administrator id; CreateMetaDataMaps maps it as a
        /// foreign key into LJV_ADM_CARTAO, and null leaves the row unlinked.
        /// </summary>
        private Nullable<short> _IdAdmCartao;
        [DataMember(Name="IdAdmCartao", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Adm Cartao", Description="", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_TIPO_PGTO.LJV_ADM_CARTAO.ID_ADM_CARTAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_FILTRO_TIPO_PGTO.LJV_ADM_CARTAO.ID_ADM_CARTAO")]
        public Nullable<short> IdAdmCartao
        {
            get
            {
                return _IdAdmCartao;
            }
            set
            {
                // The lifted != on Nullable treats two nulls as equal and null against a number as
                // different, so going from 5 to null does raise the events while null to null does
                // not.
                if (_IdAdmCartao != value)
                {
                    ValidateProperty("IdAdmCartao", value);
                    RaiseDataMemberChanging("IdAdmCartao");
                    _IdAdmCartao = value;
                    RaiseDataMemberChanged("IdAdmCartao");
                }
            }
        }

        /// <summary>
        /// Required, non-nullable link to the owning promotion (foreign key into PRM_PROMOCAO in
        /// the metadata map); until assigned it holds the int default of 0.
        /// </summary>
        private int _IdPromocao;
        [DataMember(IsRequired=true, Name="IdPromocao", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Promocao", Description="", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_TIPO_PGTO.PRM_PROMOCAO.ID_PROMOCAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_FILTRO_TIPO_PGTO.PRM_PROMOCAO.ID_PROMOCAO")]
        public int IdPromocao
        {
            get
            {
                return _IdPromocao;
            }
            set
            {
                // Setting the same promotion id again is a no-op, with no validation and no
                // events.
                if (_IdPromocao != value)
                {
                    ValidateProperty("IdPromocao", value);
                    RaiseDataMemberChanging("IdPromocao");
                    _IdPromocao = value;
                    RaiseDataMemberChanged("IdPromocao");
                }
            }
        }

        /// <summary>
        /// Backing field for the primary key: marked [Key], flagged IsAutomaticSequency[true], and
        /// mapped with IsKey = true. TemporaryIdPromocaoTipoPgto copies from this field when its
        /// own value is empty.
        /// </summary>
        private int _IdPromocaoTipoPgto;
        [DataMember(IsRequired=true, Name="IdPromocaoTipoPgto", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Promocao Tipo Pgto", Description="", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_TIPO_PGTO.ID_PROMOCAO_TIPO_PGTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_FILTRO_TIPO_PGTO.ID_PROMOCAO_TIPO_PGTO")]
        public int IdPromocaoTipoPgto
        {
            get
            {
                return _IdPromocaoTipoPgto;
            }
            set
            {
                // Changing the key raises the same validate/changing/changed sequence as the other
                // columns; TemporaryIdPromocaoTipoPgto is not updated here.
                if (_IdPromocaoTipoPgto != value)
                {
                    ValidateProperty("IdPromocaoTipoPgto", value);
                    RaiseDataMemberChanging("IdPromocaoTipoPgto");
                    _IdPromocaoTipoPgto = value;
                    RaiseDataMemberChanged("IdPromocaoTipoPgto");
                }
            }
        }

        /// <summary>
        /// Required payment-type id stored as a byte, so values are limited to 0 through 255
        /// (Precision[3:0]); mapped as a foreign key into LJV_TIPO_PGTO.
        /// </summary>
        private byte _LxIdTipoPgto;
        [DataMember(IsRequired=true, Name="LxIdTipoPgto", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Lx Id Tipo Pgto", Description="", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_TIPO_PGTO.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_FILTRO_TIPO_PGTO.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO")]
        public byte LxIdTipoPgto
        {
            get
            {
                return _LxIdTipoPgto;
            }
            set
            {
                // Byte comparison is by value; an assignment with the current value raises
                // nothing.
                if (_LxIdTipoPgto != value)
                {
                    ValidateProperty("LxIdTipoPgto", value);
                    RaiseDataMemberChanging("LxIdTipoPgto");
                    _LxIdTipoPgto = value;
                    RaiseDataMemberChanged("LxIdTipoPgto");
                }
            }
        }

        /// <summary>
        /// Optional upper bound on installments as a nullable short; null means no value is stored
        /// for this column.
        /// </summary>
        private Nullable<short> _ParcelasMaxima;
        [DataMember(Name="ParcelasMaxima", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Parcelas Maxima", Description="", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_TIPO_PGTO.PARCELAS_MAXIMA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_FILTRO_TIPO_PGTO.PARCELAS_MAXIMA")]
        public Nullable<short> ParcelasMaxima
        {
            get
            {
                return _ParcelasMaxima;
            }
            set
            {
                // Only this value goes through ValidateProperty here; nothing in this class
                // compares it with ParcelasMinima.
                if (_ParcelasMaxima != value)
                {
                    ValidateProperty("ParcelasMaxima", value);
                    RaiseDataMemberChanging("ParcelasMaxima");
                    _ParcelasMaxima = value;
                    RaiseDataMemberChanged("ParcelasMaxima");
                }
            }
        }

        /// <summary>
        /// Optional lower bound on installments as a nullable short, mapped to PARCELAS_MINIMA.
        /// </summary>
        private Nullable<short> _ParcelasMinima;
        [DataMember(Name="ParcelasMinima", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Parcelas Minima", Description="", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_TIPO_PGTO.PARCELAS_MINIMA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_FILTRO_TIPO_PGTO.PARCELAS_MINIMA")]
        public Nullable<short> ParcelasMinima
        {
            get
            {
                return _ParcelasMinima;
            }
            set
            {
                // Null-to-null assignments skip validation and events, the same lifted comparison
                // as the other nullable setters.
                if (_ParcelasMinima != value)
                {
                    ValidateProperty("ParcelasMinima", value);
                    RaiseDataMemberChanging("ParcelasMinima");
                    _ParcelasMinima = value;
                    RaiseDataMemberChanged("ParcelasMinima");
                }
            }
        }

        /// <summary>
        /// Optional upper percentage bound as a nullable decimal; the metadata gives
        /// Precision[13:10] and the N10 display format, so a value of 0.5 is shown with ten decimal
        /// places as 0.5000000000.
        /// </summary>
        private Nullable<decimal> _PorcentagemMaxima;
        [DataMember(Name="PorcentagemMaxima", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Porcentagem Maxima", Description="", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_TIPO_PGTO.PORCENTAGEM_MAXIMA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_FILTRO_TIPO_PGTO.PORCENTAGEM_MAXIMA")]
        public Nullable<decimal> PorcentagemMaxima
        {
            get
            {
                return _PorcentagemMaxima;
            }
            set
            {
                // Decimal equality ignores trailing zeros, so assigning 1.50 when 1.5 is stored
                // counts as unchanged and raises no events.
                if (_PorcentagemMaxima != value)
                {
                    ValidateProperty("PorcentagemMaxima", value);
                    RaiseDataMemberChanging("PorcentagemMaxima");
                    _PorcentagemMaxima = value;
                    RaiseDataMemberChanged("PorcentagemMaxima");
                }
            }
        }

        /// <summary>
        /// Optional lower percentage bound with the same Precision[13:10] and N10 display format as
        /// PorcentagemMaxima.
        /// </summary>
        private Nullable<decimal> _PorcentagemMinima;
        [DataMember(Name="PorcentagemMinima", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Porcentagem Minima", Description="", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_TIPO_PGTO.PORCENTAGEM_MINIMA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_FILTRO_TIPO_PGTO.PORCENTAGEM_MINIMA")]
        public Nullable<decimal> PorcentagemMinima
        {
            get
            {
                return _PorcentagemMinima;
            }
            set
            {
                // The setter checks only this value; no rule here keeps it at or below
                // PorcentagemMaxima.
                if (_PorcentagemMinima != value)
                {
                    ValidateProperty("PorcentagemMinima", value);
                    RaiseDataMemberChanging("PorcentagemMinima");
                    _PorcentagemMinima = value;
                    RaiseDataMemberChanged("PorcentagemMinima");
                }
            }
        }

        /// <summary>
        /// Backing field for the temporary key named by TemporaryKeyName[IdPromocaoTipoPgto] on the
        /// class. It has no EDM attributes and is not added in CreateMetaDataMaps, and
        /// AutoGenerateField = false keeps it out of generated fields.
        /// </summary>
        private int _TemporaryIdPromocaoTipoPgto;
        [DataMember(Name="TemporaryIdPromocaoTipoPgto", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Promocao Tipo Pgto (Tmp)", Description="Temporary Key", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public int TemporaryIdPromocaoTipoPgto
        {
            get
            {
                // The getter writes state: when ObjectExtension.IsNullOrEmpty reports the stored
                // value as empty, it copies the real key in. For example, with IdPromocaoTipoPgto
                // at 42, the first read stores and returns 42. If the key later becomes 50, reads
                // still return 42 while the stored value counts as non-empty.
                if (ObjectExtension.IsNullOrEmpty(_TemporaryIdPromocaoTipoPgto))
                    _TemporaryIdPromocaoTipoPgto = _IdPromocaoTipoPgto;
                
                return _TemporaryIdPromocaoTipoPgto;
            }
            set
            {
                // Unlike the mapped properties, this setter runs no validation and raises no
                // changing or changed events; it only stores a differing value.
                if (_TemporaryIdPromocaoTipoPgto != value)
                    _TemporaryIdPromocaoTipoPgto = value;
            }
        }

        #endregion
        #region Custom Methods

        /// <summary>
        /// Builds the EDM mapping for this entity on top of what the base class returns. It finds
        /// or creates the entry for the BeltaroOperacional.PRM_PROMOCAO_FILTRO_TIPO_PGTO entity
        /// set, then appends one property map per persisted property.
        /// </summary>
        public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> metaDataMap = base.CreateMetaDataMaps();


            // Looks up an existing entry by qualified entity-set name so a map already supplied by
            // the base class is reused rather than duplicated; FirstOrDefault yields null when
            // none exists.
            EdmEntityMetaData beltaroOperacionalPRM_PROMOCAO_FILTRO_TIPO_PGTOMetaDataMap = metaDataMap.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.PRM_PROMOCAO_FILTRO_TIPO_PGTO").FirstOrDefault();
            if (beltaroOperacionalPRM_PROMOCAO_FILTRO_TIPO_PGTOMetaDataMap == null)
            {
                // A new entry binds the entity set name to the EDM type
                // PRM_PROMOCAO_FILTRO_TIPO_PGTO, with CheckExistence set to false.
                beltaroOperacionalPRM_PROMOCAO_FILTRO_TIPO_PGTOMetaDataMap = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.Operacional.BM.PRM_PROMOCAO_FILTRO_TIPO_PGTO),
                    QualifiedEntitySetName = "BeltaroOperacional.PRM_PROMOCAO_FILTRO_TIPO_PGTO"
                };
                // The new entry is added to the same list that is returned, so later property maps
                // and callers see it.
                metaDataMap.Add(beltaroOperacionalPRM_PROMOCAO_FILTRO_TIPO_PGTOMetaDataMap);
            }

            // The plain columns (BIN, installment bounds, percentage bounds) map Source property
            // names to Target column names, with neither IsKey nor IsFK set and this entity set as
            // their qualified set.
            beltaroOperacionalPRM_PROMOCAO_FILTRO_TIPO_PGTOMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "PRM_PROMOCAO_FILTRO_TIPO_PGTO.BIN_CARTAO", Source = "BinCartao", Target = "BIN_CARTAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName="BeltaroOperacional.PRM_PROMOCAO_FILTRO_TIPO_PGTO", RelationPropertyName="PRM_PROMOCAO_FILTRO_TIPO_PGTO" });
            beltaroOperacionalPRM_PROMOCAO_FILTRO_TIPO_PGTOMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "PRM_PROMOCAO_FILTRO_TIPO_PGTO.PARCELAS_MAXIMA", Source = "ParcelasMaxima", Target = "PARCELAS_MAXIMA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName="BeltaroOperacional.PRM_PROMOCAO_FILTRO_TIPO_PGTO", RelationPropertyName="PRM_PROMOCAO_FILTRO_TIPO_PGTO" });
            beltaroOperacionalPRM_PROMOCAO_FILTRO_TIPO_PGTOMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "PRM_PROMOCAO_FILTRO_TIPO_PGTO.PARCELAS_MINIMA", Source = "ParcelasMinima", Target = "PARCELAS_MINIMA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName="BeltaroOperacional.PRM_PROMOCAO_FILTRO_TIPO_PGTO", RelationPropertyName="PRM_PROMOCAO_FILTRO_TIPO_PGTO" });
            beltaroOperacionalPRM_PROMOCAO_FILTRO_TIPO_PGTOMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "PRM_PROMOCAO_FILTRO_TIPO_PGTO.PORCENTAGEM_MAXIMA", Source = "PorcentagemMaxima", Target = "PORCENTAGEM_MAXIMA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName="BeltaroOperacional.PRM_PROMOCAO_FILTRO_TIPO_PGTO", RelationPropertyName="PRM_PROMOCAO_FILTRO_TIPO_PGTO" });
            beltaroOperacionalPRM_PROMOCAO_FILTRO_TIPO_PGTOMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "PRM_PROMOCAO_FILTRO_TIPO_PGTO.PORCENTAGEM_MINIMA", Source = "PorcentagemMinima", Target = "PORCENTAGEM_MINIMA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName="BeltaroOperacional.PRM_PROMOCAO_FILTRO_TIPO_PGTO", RelationPropertyName="PRM_PROMOCAO_FILTRO_TIPO_PGTO" });
            // The key column is the only map with IsKey = true, matching the [Key] attribute on
            // IdPromocaoTipoPgto.
            beltaroOperacionalPRM_PROMOCAO_FILTRO_TIPO_PGTOMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "PRM_PROMOCAO_FILTRO_TIPO_PGTO.ID_PROMOCAO_TIPO_PGTO", Source = "IdPromocaoTipoPgto", Target = "ID_PROMOCAO_TIPO_PGTO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName="BeltaroOperacional.PRM_PROMOCAO_FILTRO_TIPO_PGTO", RelationPropertyName="PRM_PROMOCAO_FILTRO_TIPO_PGTO" });
            // Foreign-key maps are still added to this entity's entry but carry the related entity
            // set and relation name; here IdPromocao points to BeltaroOperacional.PRM_PROMOCAO.
            beltaroOperacionalPRM_PROMOCAO_FILTRO_TIPO_PGTOMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "PRM_PROMOCAO_FILTRO_TIPO_PGTO.PRM_PROMOCAO.ID_PROMOCAO", Source = "IdPromocao", Target = "ID_PROMOCAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName="BeltaroOperacional.PRM_PROMOCAO", RelationPropertyName="PRM_PROMOCAO" });
            // IdAdmCartao maps to ID_ADM_CARTAO through relation LJV_ADM_CARTAO, with its EdmKey
            // path naming the related table.
            beltaroOperacionalPRM_PROMOCAO_FILTRO_TIPO_PGTOMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "PRM_PROMOCAO_FILTRO_TIPO_PGTO.LJV_ADM_CARTAO.ID_ADM_CARTAO", Source = "IdAdmCartao", Target = "ID_ADM_CARTAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName="BeltaroOperacional.LJV_ADM_CARTAO", RelationPropertyName="LJV_ADM_CARTAO" });
            // LxIdTipoPgto maps to LX_ID_TIPO_PGTO through relation LJV_TIPO_PGTO, the third and
            // last foreign key.
            beltaroOperacionalPRM_PROMOCAO_FILTRO_TIPO_PGTOMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "PRM_PROMOCAO_FILTRO_TIPO_PGTO.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO", Source = "LxIdTipoPgto", Target = "LX_ID_TIPO_PGTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName="BeltaroOperacional.LJV_TIPO_PGTO", RelationPropertyName="LJV_TIPO_PGTO" });

            // Returns the base list with this entity's entry added or extended; the temporary key
            // has no map here, so nothing in this method maps it to a column.
            return metaDataMap;
        }
        /// <summary>
        /// Public parameterless constructor, needed for creation through the MEF Export on the
        /// class; fields keep their defaults (ints and the byte 0, string and nullables null).
        /// </summary>
        public PrmPromocaoFiltroTipoPgto()
        {
        }

        #endregion
    }
}
