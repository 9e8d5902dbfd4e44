/*
 * Represents one sales-channel record with a code, a description and a numeric id, and serves as
 * an entity that can be bound and serialized. Each property setter validates a new value and
 * raises change notifications, but only when the value actually differs. A temporary key takes its
 * first value from the id and then keeps it. CreateMetaDataMaps extends the base metadata list
 * with one entry for the table and maps each property to its column. OnSavingChanges runs through
 * the domain service before an insert or update and rejects a code that another record already
 * uses.
 */
using Beltaro.Data;
using Beltaro.Operacional.CadastroBase.BV.CanalVenda;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;

namespace Beltaro.Operacional.CadastroBase.BV.CanalVenda {
  /// <summary>
  /// The view declares the id column as its primary key and sets IsUpdatable=false; Export together
  /// with ExportMetadata registers the class with MEF as a plain object tagged with its full type
  /// name.
  /// </summary>
  [Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA", IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
  [Beltaro.Tools.FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvCanalVenda];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLjvCanalVenda];ReadOnly[false];Entities[LJV_CANAL_VENDA:IdLjvCanalVenda];SubQueryInfo[];EdmEntityName[LJV_CANAL_VENDA];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
  [DataContractAttribute(IsReference = false, Name = "LjvCanalVenda")]
  [Export(typeof(System.Object))]
  [ExportMetadata("ImplementationName", "Beltaro.Operacional.CadastroBase.BV.CanalVenda.LjvCanalVenda")]
  [Serializable]
  public class LjvCanalVenda 
      : Beltaro.Data.Entity {
    /// <summary>
    /// Holds the code; the setter compares it by string value, so null and an empty string count as
    /// different.
    /// </summary>
    private string _CodCanalVenda;

    private string _DescCanalVenda;
    
    /// <summary>
    /// Holds the real key; TemporaryIdLjvCanalVenda copies this field the first time its own value
    /// is read as unset.
    /// </summary>
    private int _IdLjvCanalVenda;

    /// <summary>
    /// Holds the temporary key, which is filled lazily by its getter rather than in a constructor.
    /// </summary>
    private int _TemporaryIdLjvCanalVenda;

    /// <summary>
    /// The entity has no nested or related entities, so its flattened form is a one-element list
    /// holding just this instance.
    /// </summary>
    public virtual System.Collections.Generic.List<object> GetFlatEntities() {
      System.Collections.Generic.List<object> result = new System.Collections.Generic.List<object>() {
          (object)this};
      return result;
    }
    
    /// <summary>
    /// There are no detail collections to clear, so this override is a no-op.
    /// </summary>
    public virtual void ResetDetails() {
    }

    
    /// <summary>
    /// The code is limited to 6 characters, is shown first (Order=1) and is required in the data
    /// contract.
    /// </summary>
    [Beltaro.Tools.FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CANAL_VENDA.COD_CANAL_VENDA];IsMeasure[false]")]
    [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_CANAL_VENDA.COD_CANAL_VENDA")]
    [Beltaro.Tools.BeltaroStringLengthAttribute(6)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Order=1, AutoGenerateField=true, Description="", Name="Código do Canal Venda", GroupName="")]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="CodCanalVenda", EmitDefaultValue=true)]
    public string CodCanalVenda {
      get {
        return this._CodCanalVenda;
      }
      set {
        // The setter does nothing when the value is unchanged; otherwise ValidateProperty runs
        // before the changing event and the write, so the field changes only after validation
        // returns.
        if ((this._CodCanalVenda != value)) {
          this.ValidateProperty("CodCanalVenda", value);
          this.RaiseDataMemberChanging("CodCanalVenda");
          this._CodCanalVenda = value;
          this.RaiseDataMemberChanged("CodCanalVenda");
        }
      }
    }

    /// <summary>
    /// The description is limited to 60 characters, is shown second and is required in the data
    /// contract.
    /// </summary>
    [Beltaro.Tools.FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CANAL_VENDA.DESC_CANAL_VENDA];IsMeasure[false]")]
    [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_CANAL_VENDA.DESC_CANAL_VENDA")]
    [Beltaro.Tools.BeltaroStringLengthAttribute(60)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Order=2, AutoGenerateField=true, Description="", Name="Canal de Venda", GroupName="")]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DescCanalVenda", EmitDefaultValue=true)]
    public string DescCanalVenda {
      get {
        return this._DescCanalVenda;
      }
      set {
        if ((this._DescCanalVenda != value)) {
          this.ValidateProperty("DescCanalVenda", value);
          this.RaiseDataMemberChanging("DescCanalVenda");
          this._DescCanalVenda = value;
          this.RaiseDataMemberChanged("DescCanalVenda");
        }
      }
    }

    /// <summary>
    /// KeyAttribute makes this the entity key, and its functional point marks the value as
    /// automatically sequenced.
    /// </summary>
    [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA];IsMeasure[false]")]
    [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA")]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Order=3, AutoGenerateField=true, Description="", Name="Id Ljv Canal Venda", GroupName="")]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.KeyAttribute()]
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdLjvCanalVenda", EmitDefaultValue=true)]
    public int IdLjvCanalVenda {
      get {
        return this._IdLjvCanalVenda;
      }
      set {
        // The setter follows the same order as the string properties: compare, validate, raise
        // changing, assign, raise changed.
        if ((this._IdLjvCanalVenda != value)) {
          this.ValidateProperty("IdLjvCanalVenda", value);
          this.RaiseDataMemberChanging("IdLjvCanalVenda");
          this._IdLjvCanalVenda = value;
          this.RaiseDataMemberChanged("IdLjvCanalVenda");
        }
      }
    }

    /// <summary>
    /// AutoGenerateField=false hides the temporary key from generated UI, and the property has no
    /// length or key attributes.
    /// </summary>
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Order=3, AutoGenerateField=false, Description="Temporary Key", Name="Id Ljv Canal Venda (Tmp)", GroupName="")]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.Runtime.Serialization.DataMemberAttribute(Name="TemporaryIdLjvCanalVenda", EmitDefaultValue=true)]
    public int TemporaryIdLjvCanalVenda {
      get {
        // When the stored temporary value counts as unset, the getter copies the current id into
        // it and keeps that copy. For example, with id 42 it stores and returns 42; if the id
        // later becomes 43, the temporary key still returns 42.
        if (this._TemporaryIdLjvCanalVenda.IsNullOrEmpty()) {
          this._TemporaryIdLjvCanalVenda = this._IdLjvCanalVenda;
        }
        return this._TemporaryIdLjvCanalVenda;
      }
      set {
        // Unlike the mapped properties, this setter skips validation and raises no change
        // notifications.
        if ((this._TemporaryIdLjvCanalVenda != value)) {
          this._TemporaryIdLjvCanalVenda = value;
        }
      }
    }

    /// <summary>
    /// Starts from the base list so that inherited entries are kept, then finds or creates the
    /// entry for this table and appends three property maps without checking for existing ones.
    /// </summary>
    public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps() {
      System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> metaData = base.CreateMetaDataMaps();
      Beltaro.Data.EdmEntityMetaData meta;
      // The entry is matched by an exact comparison of the qualified entity-set name string.
      meta = ((Beltaro.Data.EdmEntityMetaData)(metaData.Where(e => (e.QualifiedEntitySetName == "BeltaroOperacional.LJV_CANAL_VENDA")).FirstOrDefault()));
      if ((meta == null)) {
        // A new entry is created only when the base list has none for this table, with
        // CheckExistence turned off.
        meta = new Beltaro.Data.EdmEntityMetaData() {
            CheckExistence = false, 
            EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_CANAL_VENDA), 
            QualifiedEntitySetName = "BeltaroOperacional.LJV_CANAL_VENDA"
        };
        metaData.Add(meta);
      }
      // Each map links a Source property on this class to a Target column, and all three share the
      // same entity set and relation name.
      meta.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
          EdmKey = "LJV_CANAL_VENDA.COD_CANAL_VENDA", 
          Source = "CodCanalVenda", 
          Target = "COD_CANAL_VENDA", 
          NoUpdatable = false, 
          IsKey = false, 
          IsFK = false, 
          QualifiedEntitySetName = "BeltaroOperacional.LJV_CANAL_VENDA", 
          RelationPropertyName = "LJV_CANAL_VENDA"
      });
      meta.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
          EdmKey = "LJV_CANAL_VENDA.DESC_CANAL_VENDA", 
          Source = "DescCanalVenda", 
          Target = "DESC_CANAL_VENDA", 
          NoUpdatable = false, 
          IsKey = false, 
          IsFK = false, 
          QualifiedEntitySetName = "BeltaroOperacional.LJV_CANAL_VENDA", 
          RelationPropertyName = "LJV_CANAL_VENDA"
      });
      // Only the id map sets IsKey to true, which matches the KeyAttribute on IdLjvCanalVenda.
      meta.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
          EdmKey = "LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA", 
          Source = "IdLjvCanalVenda", 
          Target = "ID_LJV_CANAL_VENDA", 
          NoUpdatable = false, 
          IsKey = true, 
          IsFK = false, 
          QualifiedEntitySetName = "BeltaroOperacional.LJV_CANAL_VENDA", 
          RelationPropertyName = "LJV_CANAL_VENDA", 
          TargetKeyName = ""
      });
      return metaData;
    }

    /// <summary>
    /// Only inserts and updates are checked, so deletes pass through. The query looks for another
    /// row with the same code and a different id, so an update can keep its own code. For example,
    /// if id 5 holds "A1", saving id 5 with "A1" finds nothing, but saving id 7 with "A1" finds id
    /// 5 and throws.
    /// </summary>
    public void OnSavingChanges(CanalVendaDomainService context, global::System.ServiceModel.DomainServices.Server.ChangeOperation changeOperation) {
      if (((changeOperation == ChangeOperation.Insert) || (changeOperation == ChangeOperation.Update))) {
        // ToList loads every matching row into memory before Count runs.
        bool canalVendaExists = context.GetLjvCanalVenda().Where(r => r.CodCanalVenda == CodCanalVenda && r.IdLjvCanalVenda != IdLjvCanalVenda).ToList().Count() > 0;
        if (canalVendaExists) {
          throw new Exception("Já existe um registro com o código informado!");
        }
      }
    }
  }
}
