/*
 * Holds one article-attribute row as a serializable entity that raises change notices, and tells
 * the data layer how its properties map to database columns. Each property setter compares the new
 * value with its backing field. Only when they differ does it validate, raise a changing notice,
 * store the value and raise a changed notice, using members inherited from Entity.
 * CreateMetaDataMaps takes the metadata list from the base class, finds or creates the entry for
 * the PRD_ARTIGO_ATRIBUTO set, and appends one property map for each mapped property.
 * IdArtigoAtributo is the only key, named both in the class's primary-key attribute and by [Key]
 * on the property. TemporaryIdArtigoAtributo copies that key the first time it is read.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.Loja.Carga.BV.Artigo
{
    using Beltaro.Data;
    using Beltaro.Tools;
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// No documentation available.
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys="PRD_ARTIGO_ATRIBUTO.ID_ARTIGO_ATRIBUTO", IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[PrdArtigoAtributo];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdArtigoAtributo];ReadOnly[false];Entities[PRD_ARTIGO_ATRIBUTO:IdArtigoAtributo];SubQueryInfo[];EdmEntityName[PRD_ARTIGO_ATRIBUTO];EntityRelations[PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_GRUPO_CLASSE(PRD_GRUPO_CLASSE)#PRD_MERCADOLOGICO_GRUPO(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_SUPERIOR(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO_GRUPO)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)#ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#ATRIBUTO_08(TCS_ATRIBUTO)#ATRIBUTO_05(TCS_ATRIBUTO)#ATRIBUTO_03(TCS_ATRIBUTO)#ATRIBUTO_04(TCS_ATRIBUTO)#ATRIBUTO_09(TCS_ATRIBUTO)#ATRIBUTO_10(TCS_ATRIBUTO)#ATRIBUTO_07(TCS_ATRIBUTO)#ATRIBUTO_01(TCS_ATRIBUTO)#ATRIBUTO_02(TCS_ATRIBUTO)#ATRIBUTO_06(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TCS_ATRIBUTO(TCS_ATRIBUTO)];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(Name="PrdArtigoAtributo", IsReference=false)]
    [Export(typeof (object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoAtributo")]
    public class PrdArtigoAtributo : Entity
    {
        // Backs IdArtigo. Its metadata map flags it as a foreign key and places it on the
        // PRD_ARTIGO set, not on this entity's own set.
        private int _IdArtigo;

        // Backs the key property IdArtigoAtributo, and is the value TemporaryIdArtigoAtributo
        // copies when it reads as empty.
        private int _IdArtigoAtributo;

        // Nullable, so null is a state of its own: the setter treats null to null as no change and
        // null to a number as a change.
        private int? _IdAtributo;

        // Unlike the nullable _IdAtributo, this id is required by its DataMember (IsRequired=true)
        // and cannot hold null.
        private int _IdAtributoDefinicao;

        // Nullable, and mapped to the ID_GPECON_FILTRO column of PRD_ARTIGO, so its property name
        // and column name do not line up.
        private int? _IdGpecon;

        // Declared as short, so the type itself limits values to -32768 through 32767, inside the
        // six-digit precision its FunctionalPoint gives.
        private short _IdStatus;

        // Backs Inativo. As a bool it can never be null, which matches IsNull[false] in its
        // FunctionalPoint.
        private bool _Inativo;

        // Backs ValorInformado, the only string value of the entity. Null is allowed, matching
        // IsNull[true] in its FunctionalPoint.
        private string _ValorInformado;

        // Written by its own setter and also by its getter. Once the getter has filled it, its
        // value no longer follows the key.
        private int _TemporaryIdArtigoAtributo;

        /// <summary>
        /// Returns the given entity and all related entities in flat list.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            // The entity has no detail collections, so the flat list holds only this instance. A
            // derived class can override the method to append related entities.
            List<object> flatList = new List<object>() { this };
            // A new list is built on each call, so a caller can add to or clear it without
            // touching the entity.
            return flatList;
        }

        /// <summary>
        /// Reset collections of details.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdArtigo", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Artigo", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_ATRIBUTO.PRD_ARTIGO.ID_ARTIGO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO_ATRIBUTO.PRD_ARTIGO.ID_ARTIGO")]
        public int IdArtigo
        {
            get
            {
                return this._IdArtigo;
            }
            set
            {
                // The equality guard turns assigning the current value into a no-op: no validation
                // runs and no notice fires. Repeated assignment of the same id therefore produces
                // no notifications.
                if (this._IdArtigo != value)
                {
                    // Validation runs before the changing notice and before the field is written.
                    // If it throws, the field keeps its old value and neither notice is raised.
                    this.ValidateProperty("IdArtigo", value);
                    // The changing notice comes while the field still holds the old value, and the
                    // changed notice only after the store, so the two notices bracket the write.
                    this.RaiseDataMemberChanging("IdArtigo");
                    this._IdArtigo = value;
                    this.RaiseDataMemberChanged("IdArtigo");
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdArtigoAtributo", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Artigo Atributo", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Key()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_ATRIBUTO.ID_ARTIGO_ATRIBUTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO_ATRIBUTO.ID_ARTIGO_ATRIBUTO")]
        public int IdArtigoAtributo
        {
            get
            {
                return this._IdArtigoAtributo;
            }
            set
            {
                if (this._IdArtigoAtributo != value)
                {
                    this.ValidateProperty("IdArtigoAtributo", value);
                    this.RaiseDataMemberChanging("IdArtigoAtributo");
                    this._IdArtigoAtributo = value;
                    // After this notice the property returns the new key, while
                    // TemporaryIdArtigoAtributo keeps whatever it already copied.
                    this.RaiseDataMemberChanged("IdArtigoAtributo");
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMember(Name="IdAtributo", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Atributo", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO_ATRIBUTO.ID_ATRIBUTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO_ATRIBUTO.ID_ATRIBUTO")]
        public int? IdAtributo
        {
            get
            {
                return this._IdAtributo;
            }
            set
            {
                // For int? the != operator is lifted: null against null compares equal and skips
                // the update, while null against 5 compares unequal and goes ahead. Clearing the
                // id to null is therefore a real change that validates and notifies.
                if (this._IdAtributo != value)
                {
                    // Here the value handed to validation may be null, unlike the non-nullable
                    // properties.
                    this.ValidateProperty("IdAtributo", value);
                    this.RaiseDataMemberChanging("IdAtributo");
                    this._IdAtributo = value;
                    this.RaiseDataMemberChanged("IdAtributo");
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdAtributoDefinicao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Atributo Definicao", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO_ATRIBUTO.ID_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO_ATRIBUTO.ID_ATRIBUTO_DEFINICAO")]
        public int IdAtributoDefinicao
        {
            get
            {
                return this._IdAtributoDefinicao;
            }
            set
            {
                if (this._IdAtributoDefinicao != value)
                {
                    // The property name is passed as a string literal and must match the property
                    // exactly. Renaming the property without editing these literals would validate
                    // and notify under the old name.
                    this.ValidateProperty("IdAtributoDefinicao", value);
                    this.RaiseDataMemberChanging("IdAtributoDefinicao");
                    this._IdAtributoDefinicao = value;
                    this.RaiseDataMemberChanged("IdAtributoDefinicao");
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMember(Name="IdGpecon", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Gpecon", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO_ATRIBUTO.PRD_ARTIGO.ID_GPECON_FILTRO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO_ATRIBUTO.PRD_ARTIGO.ID_GPECON_FILTRO")]
        public int? IdGpecon
        {
            get
            {
                return this._IdGpecon;
            }
            set
            {
                if (this._IdGpecon != value)
                {
                    // Validation and notices use the property name IdGpecon, not ID_GPECON_FILTRO,
                    // the column that the metadata map joins it to.
                    this.ValidateProperty("IdGpecon", value);
                    this.RaiseDataMemberChanging("IdGpecon");
                    this._IdGpecon = value;
                    this.RaiseDataMemberChanged("IdGpecon");
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdStatus", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Status", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO_ATRIBUTO.PRD_ARTIGO.ID_STATUS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO_ATRIBUTO.PRD_ARTIGO.ID_STATUS")]
        public short IdStatus
        {
            get
            {
                return this._IdStatus;
            }
            set
            {
                // A caller holding an int must cast it to reach this setter. In an unchecked
                // context an out-of-range value wraps before this comparison sees it: for example,
                // 40000 becomes -25536.
                if (this._IdStatus != value)
                {
                    this.ValidateProperty("IdStatus", value);
                    this.RaiseDataMemberChanging("IdStatus");
                    this._IdStatus = value;
                    this.RaiseDataMemberChanged("IdStatus");
                }
            }
        }

        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMember(IsRequired=true, Name="Inativo", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Inativo", Description="", Order=16, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_ATRIBUTO.PRD_ARTIGO.INATIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO_ATRIBUTO.PRD_ARTIGO.INATIVO")]
        public bool Inativo
        {
            get
            {
                return this._Inativo;
            }
            set
            {
                // With a bool, only a flip between true and false passes the guard. Setting false
                // on a new instance, whose field starts false, raises nothing.
                if (this._Inativo != value)
                {
                    this.ValidateProperty("Inativo", value);
                    this.RaiseDataMemberChanging("Inativo");
                    this._Inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMember(Name="ValorInformado", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Valor Informado", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(70)]
        [FunctionalPoint("Precision[70:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_ATRIBUTO.VALOR_INFORMADO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO_ATRIBUTO.VALOR_INFORMADO")]
        public string ValorInformado
        {
            get
            {
                return this._ValorInformado;
            }
            set
            {
                // String != compares contents ordinally, so an equal string from another source is
                // ignored. "" and null count as different, though, and switching between them
                // validates and notifies.
                if (this._ValorInformado != value)
                {
                    this.ValidateProperty("ValorInformado", value);
                    this.RaiseDataMemberChanging("ValorInformado");
                    this._ValorInformado = value;
                    this.RaiseDataMemberChanged("ValorInformado");
                }
            }
        }

        /// <summary>
        /// Temporary key used by BeltaroGridView when Entitykey null.
        /// </summary>
        [DataMember(Name="TemporaryIdArtigoAtributo", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Artigo Atributo (Tmp)", Description="Temporary Key", Order=1, AutoGenerateField=false, GroupName="", ResourceType=null)]
        public int TemporaryIdArtigoAtributo
        {
            get
            {
                // IsNullOrEmpty is an extension applied to an int here. Whenever it reports the
                // stored temporary key as empty, the getter copies the current key into it, so
                // reading this property can change state.
                if (_TemporaryIdArtigoAtributo.IsNullOrEmpty())
                    _TemporaryIdArtigoAtributo = this._IdArtigoAtributo;
    
                // If the copied key itself reads as empty, the copy repeats on every read until
                // one of the two values is set.
                return _TemporaryIdArtigoAtributo;
            }
            set
            {
                // Unlike the mapped properties, this setter neither validates nor raises change
                // notices, so listeners to those notices are not told of a new temporary key.
                if (this._TemporaryIdArtigoAtributo != value)
                    _TemporaryIdArtigoAtributo = value;
            }
        }

        /// <summary>
        /// No documentation available.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base method supplies the metadata entries known so far. This override adds to
            // that same list and returns it, rather than building a new one.
            List<EdmEntityMetaData> module_entities_metadata = base.CreateMetaDataMaps();
            
            // The set name is compared with ordinal, case-sensitive string equality, and the first
            // match is taken. An entry the base already holds for this set receives the maps
            // below, and no second entry is created.
            EdmEntityMetaData entity = module_entities_metadata.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.PRD_ARTIGO_ATRIBUTO").FirstOrDefault();
            // Reached when the base list has no entry for this set, including when the list is
            // empty.
            if (entity == null)
            {
                // add the metadata mapping for this entity...
                entity = new EdmEntityMetaData();
                entity.CheckExistence = false;
                entity.EdmEntityType = typeof(Beltaro.Operacional.BM.PRD_ARTIGO_ATRIBUTO);
                // This literal must equal the one in the lookup above. If the two differed, the
                // lookup would never find the entry added here, and each call would add one more
                // entry.
                entity.QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO_ATRIBUTO";
                // The entry is added before its maps are filled, because the list holds the same
                // object that the maps are added to below.
                module_entities_metadata.Add(entity);
            }
            
            // Each property map joins a view property (Source) to a column (Target) under the
            // EdmKey that its BeltaroPublicationField attribute declares. When renaming a property
            // or a column, change the attribute and this map together. Every call adds a fresh set
            // of maps, so whether a repeated call produces duplicates depends on what the base
            // call returns.
            entity.PropertiesMap.Add(new EdmEntityPropertydMap(){ 
                                            EdmKey = "PRD_ARTIGO_ATRIBUTO.ID_ATRIBUTO",
                                            Source = "IdAtributo",
                                            Target = "ID_ATRIBUTO",
                                            TargetKeyName = "",
                                            NoUpdatable = false,
                                            IsKey = false,
                                            IsFK = false,
                                            QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO_ATRIBUTO",
                                            RelationPropertyName = "PRD_ARTIGO_ATRIBUTO",});
            
            // This map sets no TargetKeyName, unlike its siblings. It is the only string column
            // here, and its length is limited to 70 characters by BeltaroStringLength on
            // ValorInformado.
            entity.PropertiesMap.Add(new EdmEntityPropertydMap(){ 
                                            EdmKey = "PRD_ARTIGO_ATRIBUTO.VALOR_INFORMADO",
                                            Source = "ValorInformado",
                                            Target = "VALOR_INFORMADO",
                                            NoUpdatable = false,
                                            IsKey = false,
                                            IsFK = false,
                                            QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO_ATRIBUTO",
                                            RelationPropertyName = "PRD_ARTIGO_ATRIBUTO",});
            
            // Only this map sets IsKey, matching [Key] on IdArtigoAtributo and the primary key
            // named on the class.
            entity.PropertiesMap.Add(new EdmEntityPropertydMap(){ 
                                            EdmKey = "PRD_ARTIGO_ATRIBUTO.ID_ARTIGO_ATRIBUTO",
                                            Source = "IdArtigoAtributo",
                                            Target = "ID_ARTIGO_ATRIBUTO",
                                            TargetKeyName = "",
                                            NoUpdatable = false,
                                            IsKey = true,
                                            IsFK = false,
                                            QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO_ATRIBUTO",
                                            RelationPropertyName = "PRD_ARTIGO_ATRIBUTO",});
            
            // IdArtigo, IdStatus and IdGpecon are the three maps flagged IsFK. Their EdmKeys run
            // through PRD_ARTIGO_ATRIBUTO.PRD_ARTIGO, so they name PRD_ARTIGO as both their set
            // and their relation property.
            entity.PropertiesMap.Add(new EdmEntityPropertydMap(){ 
                                            EdmKey = "PRD_ARTIGO_ATRIBUTO.PRD_ARTIGO.ID_ARTIGO",
                                            Source = "IdArtigo",
                                            Target = "ID_ARTIGO",
                                            TargetKeyName = "",
                                            NoUpdatable = false,
                                            IsKey = false,
                                            IsFK = true,
                                            QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO",
                                            RelationPropertyName = "PRD_ARTIGO"});
            
            // Like ID_ARTIGO, this column is reached through the PRD_ARTIGO relation. Its EdmKey
            // path therefore has three parts, while columns of this entity's own table have two.
            entity.PropertiesMap.Add(new EdmEntityPropertydMap(){ 
                                            EdmKey = "PRD_ARTIGO_ATRIBUTO.PRD_ARTIGO.ID_STATUS",
                                            Source = "IdStatus",
                                            Target = "ID_STATUS",
                                            TargetKeyName = "",
                                            NoUpdatable = false,
                                            IsKey = false,
                                            IsFK = true,
                                            QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO",
                                            RelationPropertyName = "PRD_ARTIGO"});

            // ID_ATRIBUTO_DEFINICAO is a column of this entity's own set and is flagged IsFK
            // false, the same as ID_ATRIBUTO.
            entity.PropertiesMap.Add(new EdmEntityPropertydMap(){ 
                                            EdmKey = "PRD_ARTIGO_ATRIBUTO.ID_ATRIBUTO_DEFINICAO",
                                            Source = "IdAtributoDefinicao",
                                            Target = "ID_ATRIBUTO_DEFINICAO",
                                            TargetKeyName = "",
                                            NoUpdatable = false,
                                            IsKey = false,
                                            IsFK = false,
                                            QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO_ATRIBUTO",
                                            RelationPropertyName = "PRD_ARTIGO_ATRIBUTO"});
            
            // Here Source and Target differ by more than casing: the property IdGpecon maps to the
            // column ID_GPECON_FILTRO, so this column name cannot be derived from the property
            // name.
            entity.PropertiesMap.Add(new EdmEntityPropertydMap(){ 
                                            EdmKey = "PRD_ARTIGO_ATRIBUTO.PRD_ARTIGO.ID_GPECON_FILTRO",
                                            Source = "IdGpecon",
                                            Target = "ID_GPECON_FILTRO",
                                            TargetKeyName = "",
                                            NoUpdatable = false,
                                            IsKey = false,
                                            IsFK = true,
                                            QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO",
                                            RelationPropertyName = "PRD_ARTIGO"});
            
            // The returned list is the base list plus at most one new entry. That entry gained
            // seven maps, one for each property except Inativo and TemporaryIdArtigoAtributo.
            return module_entities_metadata;
        }
    }
}
#pragma warning restore 1591
