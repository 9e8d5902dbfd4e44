/*
 * Describes a store record, keyed by IdLoja, with an optional link to a stock deposit through
 * IdStkDeposito, and tells the data layer how to reach its columns. Each key setter acts only when
 * the value changes: it validates, raises a changing notification, stores the value, then raises a
 * changed notification. TemporaryIdLoja is kept apart from the data mapping and takes its value
 * from IdLoja when it is first read empty. CreateMetaDataMaps adds to the base class's map list an
 * entry that ties both key properties to their LJV_LOJA and STK_DEPOSITO columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Data; 
using System.Runtime.Serialization;
using System.ComponentModel; 
using System.Xml.Serialization; 
using System.Security.Cryptography; 
using System.ComponentModel.DataAnnotations; 
using System.ComponentModel.Composition;
 
using Beltaro.Tools; 


namespace Beltaro.Operacional.Loja.Carga.BV.Sku
{    
   // The attributes set LJV_LOJA.ID_LOJA as the view's primary key and mark the published view as
   // not updatable. The functional-point string names IdLoja as the temporary key and lists
   // LJV_LOJA and STK_DEPOSITO as the entities the view draws on.
   [Serializable()]   
   [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvLoja];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLoja];ReadOnly[false];Entities[LJV_LOJA:IdLoja|STK_DEPOSITO:IdStkDeposito];SubQueryInfo[];EdmEntityName[LJV_LOJA];EntityRelations[TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)];EdmParentEntityName[];IsIQueryable[true]")]
   [DataContract(IsReference = false, Name = "LjvLoja")] 
   [Export(typeof(object))]
   [ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Sku.LjvLoja")] 
   [BeltaroPublicationView(PrimaryKeys = "LJV_LOJA.ID_LOJA", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
   public class LjvLoja : Entity
   {

           // Returns a list with one item, this instance, since the class holds no nested entities
           // to add.
           public virtual List<Object> GetFlatEntities()
           {
              return new List<Object>{ this };
           } 

           // Does nothing in this class, because it holds no detail collections to reset.
           public virtual void ResetDetails()
           {
           } 

   private int _IdLoja;
   [DataMember (IsRequired = true, Name="IdLoja", EmitDefaultValue = true)]
   [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.ID_LOJA];IsMeasure[false]")] 
   [XmlAttribute()]     
   [Editable(true)]  
   [Display(Name = "Id Loja", Description = "", Order = 28, AutoGenerateField = true, GroupName = "", ResourceType = null)]
   [Key()] 
   [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LJV_LOJA.ID_LOJA")]
   public  int IdLoja
   {
      get
      {
        return _IdLoja;
      }
      set 
      { 
    // A failing validation that throws stops the setter before any event fires, so the field keeps
    // its old value. Assigning the current value again raises no notifications.
    if (_IdLoja != value)
    {
      this.ValidateProperty("IdLoja", value);
      RaiseDataMemberChanging("IdLoja");
      _IdLoja = value;
      RaiseDataMemberChanged("IdLoja");  
    }
      }
   } 
   // May be null, which matches the nullable ID_STK_DEPOSITO foreign key mapped in
   // CreateMetaDataMaps.
   private int? _IdStkDeposito;
   [DataMember (Name="IdStkDeposito", EmitDefaultValue = true)]
   [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.STK_DEPOSITO.ID_STK_DEPOSITO];IsMeasure[false]")] 
   [XmlAttribute()]     
   [Editable(true)]  
   [Display(Name = "Id Stk Deposito", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
   [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LJV_LOJA.STK_DEPOSITO.ID_STK_DEPOSITO")]
   public  int? IdStkDeposito
   {
      get
      {
        return _IdStkDeposito;
      }
      set 
      { 
    // Lifted int? comparison: null to null counts as equal and raises nothing, while null to 5 or
    // 5 to null counts as a change.
    if (_IdStkDeposito != value)
    {
      this.ValidateProperty("IdStkDeposito", value);
      RaiseDataMemberChanging("IdStkDeposito");
      _IdStkDeposito = value;
      RaiseDataMemberChanged("IdStkDeposito");  
    }
      }
   } 
   #region Not mapped properties
   
      // Has no entry in CreateMetaDataMaps, so the data layer never writes it to a column.
      private  int _TemporaryIdLoja;    
      [DataMember (Name="TemporaryIdLoja", EmitDefaultValue = true)]
      [XmlAttribute()]
      [Editable(true)]  
      [Display(Name="Id Loja (Tmp)", Description="Temporary Key", Order = 28 , AutoGenerateField = false, GroupName = "", ResourceType = null)]       
      public int TemporaryIdLoja
      {
         get
         {
            // When the field reads as empty, it is filled from the current _IdLoja on read, so the
            // temporary key follows the real one until it is given a value.
            if(_TemporaryIdLoja.IsNullOrEmpty())
               _TemporaryIdLoja = _IdLoja;
            return _TemporaryIdLoja;
         }
         set
         {
            // Stores the value without validation or change notifications, unlike the mapped key
            // properties.
            if (_TemporaryIdLoja != value) 
             _TemporaryIdLoja=value;
         }
      }
      #endregion
      #region Metodos de suporte a criacao do mapa para acesso dinamico de dados
      public override List<EdmEntityMetaData> CreateMetaDataMaps()
      {
         // Starts from the base class maps so their entries stay in the returned list.
         List<EdmEntityMetaData> mapList = base.CreateMetaDataMaps();

         // Reuses an existing map for the LJV_LOJA entity set when the base list already has one,
         // so only one entry for that set exists. A new entry is created and added only when none
         // is found.
         EdmEntityMetaData eMap = mapList.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_LOJA").FirstOrDefault();
         if (eMap == null)
         {
            eMap = new EdmEntityMetaData
            {
               CheckExistence = false ,
               EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_LOJA) ,
               QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA"
            };
            mapList.Add(eMap);
         }

         #region Mapeamento LJV_LOJA

         // IdLoja maps to the ID_LOJA key column, which can be updated and is not a foreign key.
         eMap.PropertiesMap.Add(new EdmEntityPropertydMap
         {
            EdmKey = "LJV_LOJA.ID_LOJA" ,
            Source = "IdLoja" ,
            Target = "ID_LOJA" ,
            TargetKeyName = "" ,
            NoUpdatable = false , 
            IsKey = true , 
            IsFK = false , 
            QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA" ,
            RelationPropertyName = "LJV_LOJA" 
         });

         // IdStkDeposito is added to the LJV_LOJA map as a foreign key, but its entity set and
         // relation name point at STK_DEPOSITO.
         eMap.PropertiesMap.Add(new EdmEntityPropertydMap
         {
            EdmKey = "LJV_LOJA.STK_DEPOSITO.ID_STK_DEPOSITO" ,
            Source = "IdStkDeposito" ,
            Target = "ID_STK_DEPOSITO" ,
            TargetKeyName = "" ,
            NoUpdatable = false , 
            IsKey = false , 
            IsFK = true , 
            QualifiedEntitySetName = "BeltaroOperacional.STK_DEPOSITO" ,
            RelationPropertyName = "STK_DEPOSITO" 
         });

         #endregion

         // The list holds the base class entries plus the LJV_LOJA entry with both property
         // mappings added.
         return mapList;
      }
      #endregion
   }
}
