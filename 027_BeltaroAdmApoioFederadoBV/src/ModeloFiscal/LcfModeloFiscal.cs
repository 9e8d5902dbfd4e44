/*
 * Defines a fiscal model entity for a read-only publication view keyed on
 * LCF_MODELO_FISCAL.ID_MODELO_FISCAL. It carries its own columns plus country fields reached
 * through GEO_PAIS. Every public property setter except the temporary key follows one pattern:
 * skip unchanged values, validate, raise a changing event, assign, then raise a changed event.
 * CreateMetaDataMaps binds properties to columns on the entity set's metadata map. OnSavingChanges
 * takes a domain service context; on insert it numbers a new row as the current maximum id plus
 * one, and on insert or update it rejects a code already held by another row.
 */
using System;
using System.Runtime.Serialization;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Federado.BM;
using Beltaro.Business.Tools;
using System.Data;
using System.ComponentModel.Composition;

namespace Beltaro.Adm.Apoio.Federado.BV.ModeloFiscal
{
    #region Entities
    /// <summary>
    /// The FunctionalPoint string declares relations to GEO_PAIS and GEO_MOEDA_INDICADOR and names
    /// IdModeloFiscal as the temporary key. The Export and ExportMetadata attributes register the
    /// class under its full type name as an ImplementationName for composition.
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys="LCF_MODELO_FISCAL.ID_MODELO_FISCAL", IsUpdatable=false, EdmName="Beltaro.Federado.BM.BeltaroFederado")]
    [Beltaro.Tools.FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LcfModeloFiscal];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdModeloFiscal];ReadOnly[false];Entities[LCF_MODELO_FISCAL:IdModeloFiscal];SubQueryInfo[];EdmEntityName[LCF_MODELO_FISCAL];EntityRelations[GEO_PAIS(GEO_PAIS)#GEO_MOEDA_INDICADOR(GEO_MOEDA_INDICADOR)];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference=false, Name="LcfModeloFiscal")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Adm.Apoio.Federado.BV.ModeloFiscal.LcfModeloFiscal")]
    public class LcfModeloFiscal : Entity
    {
        /// <summary>
        /// Backing fields for the properties below; the public setters write them only after
        /// validation and change notification, so assigning a field directly bypasses both.
        /// </summary>
        private string _CodModeloFiscal;
        private string _DescModeloFiscal;
        private string _DescPais;
        private int _IdModeloFiscal;
        /// <summary>
        /// Declared as short to match the Int16 type given for IdPais in its lookup metadata.
        /// </summary>
        private short _IdPais;
        private bool _Inativo;
        private string _Notacao;
        /// <summary>
        /// Filled lazily from _IdModeloFiscal by the TemporaryIdModeloFiscal getter rather than set
        /// at construction.
        /// </summary>
        private int _TemporaryIdModeloFiscal;
        
        /// <summary>
        /// Returns a new list whose single element is this instance, because the entity has no
        /// child entities to flatten alongside it.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            List<object> flatEntities = new List<object> { this };
    
            return flatEntities;
        }
        
        /// <summary>
        /// Left empty because the class holds no detail collections that could be cleared.
        /// </summary>
        public virtual void ResetDetails()
        {
            
        }
        
        #region Properties
        /// <summary>
        /// Required code limited to 2 characters by BeltaroStringLength; OnSavingChanges enforces
        /// that no two rows share it.
        /// </summary>
        [DataMember(IsRequired=true, Name="CodModeloFiscal", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroStringLength(2)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Código do Modelo Fiscal", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint(@"Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_MODELO_FISCAL.COD_MODELO_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_MODELO_FISCAL.COD_MODELO_FISCAL")]
        public string CodModeloFiscal
        {
            get
            {
                return this._CodModeloFiscal;
            }
            set
            {
                // The != test is string value equality, so assigning an equal string skips
                // validation and raises no events.
                if (this._CodModeloFiscal != value)
                {
                    // Validation runs before either event and before the assignment, so the field
                    // is written only once ValidateProperty has returned.
                    this.ValidateProperty("CodModeloFiscal", value);
                    this.RaiseDataMemberChanging("CodModeloFiscal");
                    this._CodModeloFiscal = value;
                    this.RaiseDataMemberChanged("CodModeloFiscal");
                }
            }
        }
    
        /// <summary>
        /// Required description limited to 40 characters, mapped to DESC_MODELO_FISCAL.
        /// </summary>
        [DataMember(IsRequired=true, Name="DescModeloFiscal", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroStringLength(40)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Indicador Fiscal Terceiro", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint(@"Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_MODELO_FISCAL.DESC_MODELO_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_MODELO_FISCAL.DESC_MODELO_FISCAL")]
        public string DescModeloFiscal
        {
            get
            {
                return this._DescModeloFiscal;
            }
            set
            {
                if (this._DescModeloFiscal != value)
                {
                    this.ValidateProperty("DescModeloFiscal", value);
                    this.RaiseDataMemberChanging("DescModeloFiscal");
                    this._DescModeloFiscal = value;
                    this.RaiseDataMemberChanged("DescModeloFiscal");
                }
            }
        }

        /// <summary>
        /// Country name taken from GEO_PAIS through the LookUpGeoPais lookup, whose FunctionalPoint
        /// ties it to IdPais as the connected field. CreateMetaDataMaps adds no property map for
        /// it, so only IdPais holds the link to the country row.
        /// </summary>
        [DataMember(IsRequired = true, Name = "DescPais", EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroStringLength(60)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "País", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdPais];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGeoPais];LookUpTitle[Seleção de (País)];LookUpQuery[executeLookUpGeoPais];LookUpFinalize[finalizeLookUpGeoPais];LookUpDisplayColumns[{""DescPais"" : ""Pais"", ""IdPais"" : ""Id Pais"", ""Inativo"" : ""Inativo""}];LookUpColumns[{""DescPais"" : true, ""IdPais"" : false, ""Inativo"" : true}];FilterDataKey[LCF_MODELO_FISCAL.GEO_PAIS.DESC_PAIS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescPais#false##60:0##Pais#0#true##::LookUpGeoPais##false#false#GEO_PAIS#GEO_PAIS#Beltaro.Adm.Apoio.Federado.BV.ModeloFiscal#IQueryable###true#false", EdmKey = "LCF_MODELO_FISCAL.GEO_PAIS.DESC_PAIS")]
        public string DescPais
        {
            get
            {
                return this._DescPais;
            }
            set
            {
                if (this._DescPais != value)
                {
                    // Same validate, notify, assign order as the other setters, so listeners see
                    // the changing event while the old name is still stored.
                    this.ValidateProperty("DescPais", value);
                    this.RaiseDataMemberChanging("DescPais");
                    this._DescPais = value;
                    this.RaiseDataMemberChanged("DescPais");
                }
            }
        }
        
        /// <summary>
        /// Primary key. IsAutomaticSequency is true in its FunctionalPoint, and OnSavingChanges
        /// replaces whatever value it holds with a new sequence number on insert.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdModeloFiscal", EmitDefaultValue=true)]
        [Key()]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Modelo Fiscal", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_MODELO_FISCAL.ID_MODELO_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_MODELO_FISCAL.ID_MODELO_FISCAL")]
        public int IdModeloFiscal
        {
            get
            {
                return this._IdModeloFiscal;
            }
            set
            {
                // Plain int comparison, so setting the same id again raises nothing;
                // OnSavingChanges relies on this setter to assign the generated id.
                if (this._IdModeloFiscal != value)
                {
                    this.ValidateProperty("IdModeloFiscal", value);
                    this.RaiseDataMemberChanging("IdModeloFiscal");
                    this._IdModeloFiscal = value;
                    this.RaiseDataMemberChanged("IdModeloFiscal");
                }
            }
        }
    
        /// <summary>
        /// Country foreign key; CreateMetaDataMaps maps it to ID_PAIS with IsFK set and the
        /// GEO_PAIS entity set, and the lookup shows it as a hidden column.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdPais", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int16#IdPais#true##6:0##Id Pais#1#false##::LookUpGeoPais##false#false#GEO_PAIS#GEO_PAIS#Beltaro.Adm.Apoio.Federado.BV.ModeloFiscal#IQueryable###true#false", EdmKey = "LCF_MODELO_FISCAL.GEO_PAIS.ID_PAIS")]
        [DisplayAttribute(Name="Id Pais", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGeoPais];LookUpTitle[Seleção de (Id Pais)];LookUpQuery[executeLookUpGeoPais];LookUpFinalize[finalizeLookUpGeoPais];LookUpDisplayColumns[{""DescPais"" : ""Pais"", ""IdPais"" : ""Id Pais"", ""Inativo"" : ""Inativo""}];LookUpColumns[{""DescPais"" : true, ""IdPais"" : false, ""Inativo"" : true}];FilterDataKey[LCF_MODELO_FISCAL.GEO_PAIS.ID_PAIS];IsMeasure[false]")]
        public short IdPais
        {
            get
            {
                return this._IdPais;
            }
            set
            {
                if (this._IdPais != value)
                {
                    this.ValidateProperty("IdPais", value);
                    this.RaiseDataMemberChanging("IdPais");
                    this._IdPais = value;
                    this.RaiseDataMemberChanged("IdPais");
                }
            }
        }
        
        /// <summary>
        /// Inactive flag read from the linked GEO_PAIS row (EdmKey
        /// LCF_MODELO_FISCAL.GEO_PAIS.INATIVO). Its FunctionalPoint marks it not editable and it
        /// has no property map, so changing it here is not written to any column.
        /// </summary>
        [DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Inativo", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGeoPais];LookUpTitle[Seleção de (Inativo)];LookUpQuery[executeLookUpGeoPais];LookUpFinalize[finalizeLookUpGeoPais];LookUpDisplayColumns[{""DescPais"" : ""Pais"", ""IdPais"" : ""Id Pais"", ""Inativo"" : ""Inativo""}];LookUpColumns[{""DescPais"" : true, ""IdPais"" : false, ""Inativo"" : true}];FilterDataKey[LCF_MODELO_FISCAL.GEO_PAIS.INATIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Boolean#Inativo#false##0:0##Inativo#2#true##::LookUpGeoPais##false#false#GEO_PAIS#GEO_PAIS#Beltaro.Adm.Apoio.Federado.BV.ModeloFiscal#IQueryable###true#false", EdmKey = "LCF_MODELO_FISCAL.GEO_PAIS.INATIVO")]
        public bool Inativo
        {
            get
            {
                return this._Inativo;
            }
            set
            {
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
        /// Optional notation up to 10 characters; unlike the other properties its DataMember has no
        /// IsRequired, and its FunctionalPoint allows null.
        /// </summary>
        [DataMember(Name = "Notacao", EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroStringLength(10)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Notação", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_MODELO_FISCAL.NOTACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_MODELO_FISCAL.NOTACAO")]
        public string Notacao
        {
            get
            {
                return this._Notacao;
            }
            set
            {
                if (this._Notacao != value)
                {
                    // A null or empty notation still passes through ValidateProperty, because the
                    // only gate before it is the inequality check.
                    this.ValidateProperty("Notacao", value);
                    this.RaiseDataMemberChanging("Notacao");
                    this._Notacao = value;
                    this.RaiseDataMemberChanged("Notacao");
                }
            }
        }
        
        /// <summary>
        /// Hidden temporary key (AutoGenerateField false) that shares display order 3 with
        /// IdModeloFiscal and has no column map.
        /// </summary>
        [DataMember(Name="TemporaryIdModeloFiscal", EmitDefaultValue=true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Modelo Fiscal (Tmp)", Description="Temporary Key", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
        public int TemporaryIdModeloFiscal
        {
            get
            {
                // When the stored value counts as empty for ObjectExtension.IsNullOrEmpty, the
                // first read copies the current IdModeloFiscal into it. After that the stored
                // value is returned as is, so later changes to IdModeloFiscal are not followed.
                if (ObjectExtension.IsNullOrEmpty(this._TemporaryIdModeloFiscal)) this._TemporaryIdModeloFiscal = this._IdModeloFiscal;
                return this._TemporaryIdModeloFiscal;
            }
            set
            {
                // Unlike the other setters, this one neither validates nor raises change events,
                // so bindings are not told when it changes.
                if (this._TemporaryIdModeloFiscal != value) this._TemporaryIdModeloFiscal = value;
            }
        }
        #endregion
        
        /// <summary>
        /// Starts from the base class maps and adds this entity's column bindings to the map for
        /// BeltaroFederado.LCF_MODELO_FISCAL.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> maps = base.CreateMetaDataMaps();
            // FirstOrDefault yields null when the base list has no map for this entity set, which
            // sends control to the creation branch below.
            EdmEntityMetaData map = maps.Where(e => e.QualifiedEntitySetName == "BeltaroFederado.LCF_MODELO_FISCAL").FirstOrDefault();
            // A map created here uses CheckExistence false and the LCF_MODELO_FISCAL type. It is
            // added to the list before any property maps, so the adds that follow reach the
            // returned list either way.
            if(map == null) {  map = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.Federado.BM.LCF_MODELO_FISCAL), QualifiedEntitySetName = "BeltaroFederado.LCF_MODELO_FISCAL" }; maps.Add(map); }
            // Five properties are bound: Notacao, IdModeloFiscal, IdPais, CodModeloFiscal and
            // DescModeloFiscal. DescPais, Inativo and TemporaryIdModeloFiscal get no binding.
            map.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_MODELO_FISCAL.NOTACAO", Source = "Notacao", Target = "NOTACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_MODELO_FISCAL", RelationPropertyName = "LCF_MODELO_FISCAL" });
            // The only entry with IsKey true, matching the view's primary key and the [Key]
            // attribute on IdModeloFiscal.
            map.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_MODELO_FISCAL.ID_MODELO_FISCAL", Source = "IdModeloFiscal", Target = "ID_MODELO_FISCAL", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_MODELO_FISCAL", RelationPropertyName = "LCF_MODELO_FISCAL" });
            // Differs from the other entries by naming the GEO_PAIS entity set and relation and
            // setting IsFK, so ID_PAIS is resolved through that relation.
            map.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_MODELO_FISCAL.GEO_PAIS.ID_PAIS", Source = "IdPais", Target = "ID_PAIS", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroFederado.GEO_PAIS", RelationPropertyName = "GEO_PAIS" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_MODELO_FISCAL.COD_MODELO_FISCAL", Source = "CodModeloFiscal", Target = "COD_MODELO_FISCAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_MODELO_FISCAL", RelationPropertyName = "LCF_MODELO_FISCAL" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_MODELO_FISCAL.DESC_MODELO_FISCAL", Source = "DescModeloFiscal", Target = "DESC_MODELO_FISCAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_MODELO_FISCAL", RelationPropertyName = "LCF_MODELO_FISCAL" });

            return maps;
        }

        #region UserCode
        /// <summary>
        /// Takes the domain service and the pending operation. An insert first receives a new id
        /// and then passes the code check, an update passes only the code check, and other
        /// operations pass through unchanged.
        /// </summary>
        public void OnSavingChanges(ModeloFiscalDomainService context, ChangeOperation changeOperation)
        {
            if (changeOperation == ChangeOperation.Insert)
            {
                // The nullable cast makes Max return null on an empty set, which ?? turns into 1.
                // With existing ids 1, 2 and 5 the result is 6. Gaps left by removed rows are
                // never reused.
                int newSequency = context.GetLcfModeloFiscal().Max(r => (int?)r.IdModeloFiscal + 1) ?? 1;
                // Assigned through the property, so the new id goes through validation and change
                // events like any other edit.
                this.IdModeloFiscal = newSequency;
            }

            // Runs after the insert branch, so on insert the comparison below already uses the
            // newly generated id.
            if (changeOperation == ChangeOperation.Insert || changeOperation == ChangeOperation.Update)
            {
                // Counts other rows whose code equals this one, excluding the row's own id so an
                // unchanged code on update passes. For example, updating id 3 to code 01 while id
                // 4 already holds 01 gives a count of 1. That throws, with the code appended to
                // the message.
                if (context.GetEDM().LCF_MODELO_FISCAL.Count(f => f.COD_MODELO_FISCAL == this.CodModeloFiscal && f.ID_MODELO_FISCAL != this.IdModeloFiscal) > 0)
                    throw new Exception("Já existe um modelo fiscal cadastrado com o código.  " + this.CodModeloFiscal);
            }
        }
        #endregion
    }
    #endregion
}
