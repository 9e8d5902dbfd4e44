/*
 * Defines the entity for one PRD_ARTIGO_APLICACAO row, identified by the composite key IdAplicacao
 * plus IdArtigo. Both key setters follow the same sequence: compare, validate, raise a changing
 * notification, store, then raise a changed notification. TemporaryIdAplicacao keeps its own copy
 * of the application id and falls back to IdAplicacao when empty. CreateMetaDataMaps extends the
 * base metadata list with an entry for the PRD_ARTIGO_APLICACAO entity set, mapping each key
 * property to its column.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.Artigo {
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Transactions;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    
    
    // The publication view lists both ID columns as primary keys and marks the view as not
    // updatable. The MEF export is typed as object, so consumers locate this class through the
    // ImplementationName metadata string rather than the type.
    [DataContract(IsReference=false, Name="PrdArtigoAplicacao")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[PrdArtigoAplicacao];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdAplicacao];ReadOnly[false];Entities[PRD_ARTIGO_APLICACAO:IdAplicacao];SubQueryInfo[];EdmEntityName[PRD_ARTIGO_APLICACAO];EntityRelations[PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_GRUPO_CLASSE(PRD_GRUPO_CLASSE)#PRD_MERCADOLOGICO_GRUPO(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_SUPERIOR(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO_GRUPO)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)#ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#ATRIBUTO_08(TCS_ATRIBUTO)#ATRIBUTO_05(TCS_ATRIBUTO)#ATRIBUTO_03(TCS_ATRIBUTO)#ATRIBUTO_04(TCS_ATRIBUTO)#ATRIBUTO_09(TCS_ATRIBUTO)#ATRIBUTO_10(TCS_ATRIBUTO)#ATRIBUTO_07(TCS_ATRIBUTO)#ATRIBUTO_01(TCS_ATRIBUTO)#ATRIBUTO_02(TCS_ATRIBUTO)#ATRIBUTO_06(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys="PRD_ARTIGO_APLICACAO.ID_APLICACAO,PRD_ARTIGO_APLICACAO.ID_ARTIGO", IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
    [Serializable()]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoAplicacao")]
    public class PrdArtigoAplicacao : Entity {
        // Backing store for IdAplicacao; TemporaryIdAplicacao seeds itself from the property that
        // reads this field.
        private long _IdAplicacao;

        private int _IdArtigo;

        [DataMember(IsRequired=true, Name="IdAplicacao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Aplicacao", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Key()]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_APLICACAO.ID_APLICACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO_APLICACAO.ID_APLICACAO")]
        public long IdAplicacao {
            get {
                return this._IdAplicacao;
            }
            set {
                // Assigning an equal value is a no-op, so no validation runs and no change events
                // fire. For a new value, ValidateProperty runs before anything is raised or
                // stored, and the changing event is raised while the field still holds the old
                // value.
                if ((this._IdAplicacao != value)) {
                    this.ValidateProperty("IdAplicacao", value);
                    this.RaiseDataMemberChanging("IdAplicacao");
                    this._IdAplicacao = value;
                    this.RaiseDataMemberChanged("IdAplicacao");
                }
            }
        }
        
        // Second half of the composite key; together with IdAplicacao it matches the PrimaryKeys
        // pair declared on the class.
        [DataMember(IsRequired=true, Name="IdArtigo", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Artigo", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Key()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO_APLICACAO.ID_ARTIGO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO_APLICACAO.ID_ARTIGO")]
        public int IdArtigo {
            get {
                return this._IdArtigo;
            }
            set {
                if ((this._IdArtigo != value)) {
                    this.ValidateProperty("IdArtigo", value);
                    this.RaiseDataMemberChanging("IdArtigo");
                    this._IdArtigo = value;
                    this.RaiseDataMemberChanged("IdArtigo");
                }
            }
        }

        // Holds a separate copy of the application id, named as the TemporaryKeyName in the class
        // attribute, and is filled lazily from IdAplicacao.
        private long _TemporaryIdAplicacao;

        [DataMember(Name="TemporaryIdAplicacao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Aplicacao (Tmp)", Description="Temporary Key", Order=1, AutoGenerateField=false, GroupName="", ResourceType=null)]
        public long TemporaryIdAplicacao {
            get {
                // The stored value is replaced by IdAplicacao only when IsNullOrEmpty reports it
                // as empty. Otherwise the stored value is returned as it is, so later changes to
                // IdAplicacao are not reflected here.
                if (_TemporaryIdAplicacao.IsNullOrEmpty()) this._TemporaryIdAplicacao = this.IdAplicacao;
                return this._TemporaryIdAplicacao;
            }
            set {
                // Unlike the key setters, this stores the value without validation or change
                // notifications.
                if ((this._TemporaryIdAplicacao != value)) this._TemporaryIdAplicacao = value;
            }
        }
        
        // The flattened list holds only this instance, because the entity carries no detail
        // collections.
        public virtual System.Collections.Generic.List<object> GetFlatEntities() 
		{
            var listObjects = new System.Collections.Generic.List<object>() { 
                this
            };
			
            return listObjects;
        }
        
        // Nothing to reset, since the class holds no detail collections.
        public virtual void ResetDetails() {}

		// The map list from the base class is searched by qualified entity set name, and an entry
		// is created only if none is found. A created entry uses the generated
		// PRD_ARTIGO_APLICACAO type with CheckExistence set to false.
		public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var auxMetaData = base.CreateMetaDataMaps();
            var mainMetaDataObjectContext = auxMetaData.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.PRD_ARTIGO_APLICACAO").FirstOrDefault();
            
            if (mainMetaDataObjectContext == null) {
                mainMetaDataObjectContext = new EdmEntityMetaData() { EdmEntityType = typeof(Beltaro.Operacional.BM.PRD_ARTIGO_APLICACAO), QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO_APLICACAO", CheckExistence = false };
                auxMetaData.Add(mainMetaDataObjectContext);
            }
            
            // Each key property is mapped to its column with IsKey true and IsFK false, so both
            // parts of the composite key are written and matched. For example, IdArtigo maps to
            // ID_ARTIGO and IdAplicacao maps to ID_APLICACAO.
            mainMetaDataObjectContext.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRD_ARTIGO_APLICACAO.ID_ARTIGO", Source = "IdArtigo", Target = "ID_ARTIGO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO_APLICACAO", RelationPropertyName = "PRD_ARTIGO_APLICACAO" });
            mainMetaDataObjectContext.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRD_ARTIGO_APLICACAO.ID_APLICACAO", Source = "IdAplicacao", Target = "ID_APLICACAO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO_APLICACAO", RelationPropertyName = "PRD_ARTIGO_APLICACAO" });
			
            // The returned list contains every entry from the base class plus the
            // PRD_ARTIGO_APLICACAO entry, whether that entry was found or newly added.
            return auxMetaData;
        }
    }
}
