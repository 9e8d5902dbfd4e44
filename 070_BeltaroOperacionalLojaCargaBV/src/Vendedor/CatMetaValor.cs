/*
 * Holds one row of the LJV_META_VALOR target table as a flat, serializable entity: a key
 * (IdMetaValor), foreign-key ids for a store and a target period, a date and several decimal
 * measures. Every public setter except TemporaryIdMetaValor's follows one sequence: return early
 * when the value is unchanged, then validate, raise the changing event, assign and raise the
 * changed event. As a result, notifications fire only on real changes and only after validation.
 * CreateMetaDataMaps takes the base class's list of entity maps and makes sure it holds one map
 * for LJV_META_VALOR. It then adds one property map per persisted property, linking property names
 * to column names and marking the key and foreign-key columns. GetFlatEntities and ResetDetails
 * treat the entity as having no children.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.Vendedor {
    using System;
    using System.Collections.Generic;
    using Beltaro.Tools;
    using Beltaro.Data;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    // The class attributes name LJV_META_VALOR as the EDM entity and IdMetaValor as the temporary
    // key. The publication view declares ID_META_VALOR as primary key with IsUpdatable set to
    // false. Export with typeof(object) lets a MEF container hand this type to importers of
    // object, and the ImplementationName metadata carries the full class name for them to match
    // on.
    [Serializable()]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[CatMetaValor];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdMetaValor];ReadOnly[false];Entities[LJV_META_VALOR:IdMetaValor|LJV_LOJA:IdLoja|LJV_META_PERIODO:IdMetaPeriodo];SubQueryInfo[];EdmEntityName[LJV_META_VALOR];EntityRelations[LJV_META_PERIODO(LJV_META_PERIODO)#LJV_META_CENARIO(LJV_META_CENARIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#LJV_LOJA(LJV_LOJA)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys="LJV_META_VALOR.ID_META_VALOR", IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
    [DataContract(IsReference=false, Name="CatMetaValor")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatMetaValor")]
    public class CatMetaValor : Entity {
        
        // Backing field for TemporaryIdMetaValor. Its getter fills it lazily from _IdMetaValor, so
        // it can change on a read, not only on a write.
        private int _TemporaryIdMetaValor;
        
        private System.DateTime _DataMeta;
        
        private int _IdLoja;
        
        private int _IdMetaPeriodo;
        
        private int _IdMetaValor;
        
        private decimal _PorcReceitaFidelidade;
        
        private decimal _PorcResgateFidelidade;
        
        private decimal _QtdeItemTicket;
        
        private decimal _QtdeTicket;
        
        private decimal _ValorMedioTicket;
        
        private decimal _ValorTotal;
        
        private decimal _Volume;
        
        // Returns a new list holding only this instance, because the class has no child
        // collections to flatten. Callers get a fresh list on each call, so changing that list
        // does not touch the entity. The method is virtual, so a subclass can append its own
        // children.
        public virtual System.Collections.Generic.List<object> GetFlatEntities() {
            System.Collections.Generic.List<object> children = new System.Collections.Generic.List<object>();
            children.Add(this);
            
            return children;
        }
        
        // Left empty because there are no detail collections to clear. It is virtual so a subclass
        // with details can supply the reset.
        public virtual void ResetDetails() {
        }
        
        // AutoGenerateField is false, so generated UIs do not show this field. Unlike the other
        // DataMembers, it is not required when deserializing.
        [DataMember(Name="TemporaryIdMetaValor", EmitDefaultValue=true, IsRequired=false)]
        [XmlAttribute()]
        [DisplayAttribute(Name="Id Meta Valor (Tmp)", Description="Temporary Key", GroupName="", ResourceType=null, AutoGenerateField=false, Order=6)]
        [EditableAttribute(true)]
        public int TemporaryIdMetaValor {
            get {
                // Whenever ObjectExtension.IsNullOrEmpty treats the stored value as empty, the
                // getter copies the current IdMetaValor in and returns that. For example, with an
                // empty field and IdMetaValor 42, the first read stores and returns 42. Later
                // reads keep returning 42 even after IdMetaValor changes, unless the helper also
                // treats 42 as empty.
                if((ObjectExtension.IsNullOrEmpty(_TemporaryIdMetaValor) == true)) {
                    _TemporaryIdMetaValor = _IdMetaValor;
                }
                return _TemporaryIdMetaValor;
            }
            // This setter only assigns when the value differs. It skips ValidateProperty and both
            // change events, so listeners are not told when the temporary key changes. A value
            // that the helper treats as empty is replaced again on the next read.
            set {
                if(_TemporaryIdMetaValor != value) 
					_TemporaryIdMetaValor = value;
            }
        }
        
        // IsRequired=true makes DataContractSerializer reject input that lacks this member. The
        // "d" format shows only the date part, although the DateTime value keeps its time of day.
        [DataMember(Name="DataMeta", EmitDefaultValue=true, IsRequired=true)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_META_VALOR.DATA_META")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Data Meta", Description="", GroupName="", ResourceType=null, AutoGenerateField=true, Order=5)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_META_VALOR.DATA_META];IsMeasure[false]")]
        public System.DateTime DataMeta {
            get {
                return _DataMeta;
            }
            set {
                // Equality guard: assigning the value already held does nothing, so there is no
                // validation and no events, and bound views are not refreshed for no reason.
                if((_DataMeta != value)) {
                    // Validation comes before the events and the assignment. If ValidateProperty
                    // throws, the field keeps its old value and neither event fires.
                    ValidateProperty("DataMeta", value);
                    // The changing event fires while the old value is still stored, and the
                    // changed event fires after assignment. Handlers therefore see the old value
                    // first and the new value second, and this order must be kept.
                    RaiseDataMemberChanging("DataMeta");
                    _DataMeta = value;
                    RaiseDataMemberChanged("DataMeta");
                }
            }
        }
        
        // Foreign key to LJV_LOJA. The three-part EdmKey points to ID_LOJA reached through the
        // LJV_LOJA relation. CreateMetaDataMaps marks it IsFK and gives it the LJV_LOJA entity
        // set, and the LookUpTextBox object class has it edited through a lookup.
        [DataMember(Name="IdLoja", EmitDefaultValue=true, IsRequired=true)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_META_VALOR.LJV_LOJA.ID_LOJA")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Loja", Description="", GroupName="", ResourceType=null, AutoGenerateField=true, Order=24)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_META_VALOR.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
        public int IdLoja {
            get {
                return _IdLoja;
            }
            set {
                if((_IdLoja != value)) {
                    ValidateProperty("IdLoja", value);
                    RaiseDataMemberChanging("IdLoja");
                    _IdLoja = value;
                    RaiseDataMemberChanged("IdLoja");
                }
            }
        }
        
        // Foreign key to LJV_META_PERIODO, built like IdLoja. Its EdmKey goes through the
        // LJV_META_PERIODO relation, and its property map carries IsFK with that relation's entity
        // set.
        [DataMember(Name="IdMetaPeriodo", EmitDefaultValue=true, IsRequired=true)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_META_VALOR.LJV_META_PERIODO.ID_META_PERIODO")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Meta Periodo", Description="", GroupName="", ResourceType=null, AutoGenerateField=true, Order=5)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_META_VALOR.LJV_META_PERIODO.ID_META_PERIODO];IsMeasure[false]")]
        public int IdMetaPeriodo {
            get {
                return _IdMetaPeriodo;
            }
            set {
                if((_IdMetaPeriodo != value)) {
                    ValidateProperty("IdMetaPeriodo", value);
                    RaiseDataMemberChanging("IdMetaPeriodo");
                    _IdMetaPeriodo = value;
                    RaiseDataMemberChanged("IdMetaPeriodo");
                }
            }
        }
        
        // Primary key. KeyAttribute marks it as the entity key, and the metadata flags it as
        // automatically sequenced. TemporaryIdMetaValor reads this value when its own field is
        // empty, so setting this before the first read of TemporaryIdMetaValor decides what that
        // property reports.
        [DataMember(Name="IdMetaValor", EmitDefaultValue=true, IsRequired=true)]
        [KeyAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_META_VALOR.ID_META_VALOR")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Meta Valor", Description="", GroupName="", ResourceType=null, AutoGenerateField=true, Order=6)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_META_VALOR.ID_META_VALOR];IsMeasure[false]")]
        public int IdMetaValor {
            get {
                return _IdMetaValor;
            }
            set {
                if((_IdMetaValor != value)) {
                    ValidateProperty("IdMetaValor", value);
                    RaiseDataMemberChanging("IdMetaValor");
                    _IdMetaValor = value;
                    RaiseDataMemberChanged("IdMetaValor");
                }
            }
        }
        
        // Stored with precision 5:2, at most three integer digits and two decimals (up to 999.99),
        // and shown with N2. The setter does not enforce a range itself, so any limit has to come
        // from ValidateProperty.
        [DataMember(Name="PorcReceitaFidelidade", EmitDefaultValue=true, IsRequired=true)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_META_VALOR.PORC_RECEITA_FIDELIDADE")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Porc Receita Fidelidade", Description="", GroupName="", ResourceType=null, AutoGenerateField=true, Order=3)]
        [FunctionalPoint(@"Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_META_VALOR.PORC_RECEITA_FIDELIDADE];IsMeasure[false]")]
        public decimal PorcReceitaFidelidade {
            get {
                return _PorcReceitaFidelidade;
            }
            set {
                if((_PorcReceitaFidelidade != value)) {
                    ValidateProperty("PorcReceitaFidelidade", value);
                    RaiseDataMemberChanging("PorcReceitaFidelidade");
                    _PorcReceitaFidelidade = value;
                    RaiseDataMemberChanged("PorcReceitaFidelidade");
                }
            }
        }
        
        // Same storage rule as PorcReceitaFidelidade: precision 5:2, up to 999.99, displayed with
        // two decimals.
        [DataMember(Name="PorcResgateFidelidade", EmitDefaultValue=true, IsRequired=true)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_META_VALOR.PORC_RESGATE_FIDELIDADE")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Porc Resgate Fidelidade", Description="", GroupName="", ResourceType=null, AutoGenerateField=true, Order=4)]
        [FunctionalPoint(@"Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_META_VALOR.PORC_RESGATE_FIDELIDADE];IsMeasure[false]")]
        public decimal PorcResgateFidelidade {
            get {
                return _PorcResgateFidelidade;
            }
            set {
                if((_PorcResgateFidelidade != value)) {
                    ValidateProperty("PorcResgateFidelidade", value);
                    RaiseDataMemberChanging("PorcResgateFidelidade");
                    _PorcResgateFidelidade = value;
                    RaiseDataMemberChanged("PorcResgateFidelidade");
                }
            }
        }
        
        // Precision 15:5 leaves ten integer digits and five decimals (up to 9999999999.99999). N5
        // displays all five decimals.
        [DataMember(Name="QtdeItemTicket", EmitDefaultValue=true, IsRequired=true)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_META_VALOR.QTDE_ITEM_TICKET")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Qtde Item Ticket", Description="", GroupName="", ResourceType=null, AutoGenerateField=true, Order=8)]
        [FunctionalPoint(@"Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_META_VALOR.QTDE_ITEM_TICKET];IsMeasure[false]")]
        public decimal QtdeItemTicket {
            get {
                return _QtdeItemTicket;
            }
            set {
                if((_QtdeItemTicket != value)) {
                    ValidateProperty("QtdeItemTicket", value);
                    RaiseDataMemberChanging("QtdeItemTicket");
                    _QtdeItemTicket = value;
                    RaiseDataMemberChanged("QtdeItemTicket");
                }
            }
        }
        
        // Same 15:5 precision and N5 display as QtdeItemTicket. It shares display Order 9 with
        // Volume, so the order field alone does not separate the two.
        [DataMember(Name="QtdeTicket", EmitDefaultValue=true, IsRequired=true)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_META_VALOR.QTDE_TICKET")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Qtde Ticket", Description="", GroupName="", ResourceType=null, AutoGenerateField=true, Order=9)]
        [FunctionalPoint(@"Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_META_VALOR.QTDE_TICKET];IsMeasure[false]")]
        public decimal QtdeTicket {
            get {
                return _QtdeTicket;
            }
            set {
                if((_QtdeTicket != value)) {
                    ValidateProperty("QtdeTicket", value);
                    RaiseDataMemberChanging("QtdeTicket");
                    _QtdeTicket = value;
                    RaiseDataMemberChanged("QtdeTicket");
                }
            }
        }
        
        // Precision 15:2 allows thirteen integer digits and two decimals. It is displayed with N2.
        [DataMember(Name="ValorMedioTicket", EmitDefaultValue=true, IsRequired=true)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_META_VALOR.VALOR_MEDIO_TICKET")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Valor Medio Ticket", Description="", GroupName="", ResourceType=null, AutoGenerateField=true, Order=7)]
        [FunctionalPoint(@"Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_META_VALOR.VALOR_MEDIO_TICKET];IsMeasure[false]")]
        public decimal ValorMedioTicket {
            get {
                return _ValorMedioTicket;
            }
            set {
                if((_ValorMedioTicket != value)) {
                    ValidateProperty("ValorMedioTicket", value);
                    RaiseDataMemberChanging("ValorMedioTicket");
                    _ValorMedioTicket = value;
                    RaiseDataMemberChanged("ValorMedioTicket");
                }
            }
        }
        
        // Same 15:2 storage and N2 display as ValorMedioTicket. It has the highest display Order
        // of the generated fields.
        [DataMember(Name="ValorTotal", EmitDefaultValue=true, IsRequired=true)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_META_VALOR.VALOR_TOTAL")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Valor Total", Description="", GroupName="", ResourceType=null, AutoGenerateField=true, Order=10)]
        [FunctionalPoint(@"Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_META_VALOR.VALOR_TOTAL];IsMeasure[false]")]
        public decimal ValorTotal {
            get {
                return _ValorTotal;
            }
            set {
                if((_ValorTotal != value)) {
                    ValidateProperty("ValorTotal", value);
                    RaiseDataMemberChanging("ValorTotal");
                    _ValorTotal = value;
                    RaiseDataMemberChanged("ValorTotal");
                }
            }
        }
        
        // Stored with precision 15:5 and displayed with N5. Like every other data property, it is
        // sent to CreateMetaDataMaps through its EdmKey and property name.
        [DataMember(Name="Volume", EmitDefaultValue=true, IsRequired=true)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_META_VALOR.VOLUME")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Volume", Description="", GroupName="", ResourceType=null, AutoGenerateField=true, Order=9)]
        [FunctionalPoint(@"Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_META_VALOR.VOLUME];IsMeasure[false]")]
        public decimal Volume {
            get {
                return _Volume;
            }
            set {
                if((_Volume != value)) {
                    ValidateProperty("Volume", value);
                    RaiseDataMemberChanging("Volume");
                    _Volume = value;
                    RaiseDataMemberChanged("Volume");
                }
            }
        }
        
        // Extends the base result instead of replacing it. The method finds or creates the map for
        // LJV_META_VALOR and appends eleven property maps, one for each persisted property.
        // TemporaryIdMetaValor gets no map, so it is never written to or read from a column here.
        // Appends are unconditional, so if the base already returned entries for this set, these
        // are added alongside them.
        public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps() {
            EdmEntityMetaData currentEntityMap;
            
            System.Collections.Generic.List<EdmEntityMetaData> entityMetaDatas = base.CreateMetaDataMaps();
            // Matches on the exact qualified set name. FirstOrDefault yields null when the base
            // list has no such entry, which leads to the creation branch below.
            currentEntityMap = entityMetaDatas.Where(e => (e.QualifiedEntitySetName == "BeltaroOperacional.LJV_META_VALOR")).FirstOrDefault();
            if ((currentEntityMap == null)) {
                // The new map ties the set name to the LJV_META_VALOR EDM type with CheckExistence
                // off. It is added to the same list that is returned, so callers see it together
                // with the base maps.
                currentEntityMap = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_META_VALOR), QualifiedEntitySetName = "BeltaroOperacional.LJV_META_VALOR" };
                entityMetaDatas.Add(currentEntityMap);
            }
            // Each map links a Source property name to a Target column. EdmKey must equal the
            // EdmKey in that property's BeltaroPublicationField attribute. When you rename a
            // property or column, update both, or they no longer line up. Every map here has
            // NoUpdatable set to false.
            currentEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_META_VALOR.VOLUME", Source = "Volume", Target = "VOLUME", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_META_VALOR", RelationPropertyName = "LJV_META_VALOR" });
            currentEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_META_VALOR.DATA_META", Source = "DataMeta", Target = "DATA_META", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_META_VALOR", RelationPropertyName = "LJV_META_VALOR" });
            currentEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_META_VALOR.QTDE_TICKET", Source = "QtdeTicket", Target = "QTDE_TICKET", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_META_VALOR", RelationPropertyName = "LJV_META_VALOR" });
            currentEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_META_VALOR.VALOR_TOTAL", Source = "ValorTotal", Target = "VALOR_TOTAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_META_VALOR", RelationPropertyName = "LJV_META_VALOR" });
            // The key column is the only map with IsKey true. TargetKeyName is set empty here, as
            // it is for the two foreign keys.
            currentEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_META_VALOR.ID_META_VALOR", Source = "IdMetaValor", TargetKeyName = "", Target = "ID_META_VALOR", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_META_VALOR", RelationPropertyName = "LJV_META_VALOR" });
            // For a foreign key, QualifiedEntitySetName and RelationPropertyName name the related
            // LJV_LOJA set instead of this entity's set. That is what separates it from the plain
            // columns, which all point at LJV_META_VALOR.
            currentEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_META_VALOR.LJV_LOJA.ID_LOJA", Source = "IdLoja", TargetKeyName = "", Target = "ID_LOJA", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA" });
            currentEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_META_VALOR.QTDE_ITEM_TICKET", Source = "QtdeItemTicket", Target = "QTDE_ITEM_TICKET", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_META_VALOR", RelationPropertyName = "LJV_META_VALOR" });
            currentEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_META_VALOR.VALOR_MEDIO_TICKET", Source = "ValorMedioTicket", Target = "VALOR_MEDIO_TICKET", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_META_VALOR", RelationPropertyName = "LJV_META_VALOR" });
            currentEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_META_VALOR.PORC_RECEITA_FIDELIDADE", Source = "PorcReceitaFidelidade", Target = "PORC_RECEITA_FIDELIDADE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_META_VALOR", RelationPropertyName = "LJV_META_VALOR" });
            currentEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_META_VALOR.PORC_RESGATE_FIDELIDADE", Source = "PorcResgateFidelidade", Target = "PORC_RESGATE_FIDELIDADE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_META_VALOR", RelationPropertyName = "LJV_META_VALOR" });
            // Second foreign key, built like IdLoja's but aimed at the LJV_META_PERIODO set and
            // relation.
            currentEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_META_VALOR.LJV_META_PERIODO.ID_META_PERIODO", Source = "IdMetaPeriodo", TargetKeyName = "", Target = "ID_META_PERIODO", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_META_PERIODO", RelationPropertyName = "LJV_META_PERIODO" });
            // Returns the base maps together with the LJV_META_VALOR map, which now holds its
            // property entries.
            return entityMetaDatas;
        }
    }
}
