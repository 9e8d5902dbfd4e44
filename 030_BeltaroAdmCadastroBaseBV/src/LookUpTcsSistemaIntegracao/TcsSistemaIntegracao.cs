/*
 * Describes one row of the TCS_SISTEMA_INTEGRACAO entity set as a plain object with four
 * properties: a code, a description, an integer key and an inactive flag. Each property setter
 * checks the new value, raises changing and changed notifications through the Beltaro.Data.Entity
 * base, and stores the value only when it differs from the current one. CreateMetaDataMaps takes
 * the base class's metadata list and passes it to AddPropertiesMap. AddPropertiesMap finds or
 * creates the entry for this entity set and appends one property map per field, linking each CLR
 * property name to its column name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;

namespace Beltaro.Adm.CadastroBase.BV.LookUpTcsSistemaIntegracao
{
  
    /// <summary>
    /// The publication-view attribute names ID_SISTEMA_INTEGRACAO as the primary key and marks the
    /// view as not updatable. The class is exported under the object contract with an
    /// ImplementationName metadata value, so it can be found by that full type name instead of by a
    /// typed contract.
    /// </summary>
    [Serializable()]
	[Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="TCS_SISTEMA_INTEGRACAO.ID_SISTEMA_INTEGRACAO", IsUpdatable=false, EdmName="Beltaro.Federado.BM.BeltaroFederado")]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TcsSistemaIntegracao];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[TCS_SISTEMA_INTEGRACAO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name="TcsSistemaIntegracao")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Adm.CadastroBase.BV.LookUpTcsSistemaIntegracao.TcsSistemaIntegracao")]
    public class TcsSistemaIntegracao :  Beltaro.Data.Entity
    {
        #region Members

        
		/// <summary>
		/// Backing fields keep the language defaults until a setter runs: null for both strings, 0
		/// for the id and false for Inativo.
		/// </summary>
		private  string _CodSistemaIntegracao;
        
		private  string _DescSistemaIntegracao;
        
		private  int _IdSistemaIntegracao;
        
		private  bool _Inativo;

        #endregion

        #region Public Methods

        
        /// <summary>
        /// Returns a new list on each call, holding only this instance, because the entity has no
        /// child entities to flatten.
        /// </summary>
        public virtual List<Object> GetFlatEntities()
        {
            List<Object> list = new List<Object>();

            list.Add(this);
            return list;
        }
		
		/// <summary>
		/// The body is empty because the entity has no detail collections to clear.
		/// </summary>
		public virtual void ResetDetails()
        {
		}
		

        #endregion

		
		#region Entity Properties

		
		[Beltaro.Tools.FunctionalPoint("Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_SISTEMA_INTEGRACAO.COD_SISTEMA_INTEGRACAO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="TCS_SISTEMA_INTEGRACAO.COD_SISTEMA_INTEGRACAO")]
		[DataMember(IsRequired = true, Name="CodSistemaIntegracao", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroStringLength(15)]
        [XmlAttribute]
		[Editable(true)]
		[Display(Name = "Código Sistema Integracao", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public string CodSistemaIntegracao
		{
			get
			{
				return _CodSistemaIntegracao;
			}
			set
			{
                // String inequality here compares values, so assigning an equal string raises no
                // notifications. A change from null to an empty string still counts as a change.
                if (_CodSistemaIntegracao != value)
                {
                   // Validation runs before the changing notification and before the field is
                   // written, so the old value is still in place while both run.
                   this.ValidateProperty("CodSistemaIntegracao", value);
                    RaiseDataMemberChanging("CodSistemaIntegracao");
					_CodSistemaIntegracao = value;
                    RaiseDataMemberChanged("CodSistemaIntegracao");
                }
            }
		}

		
		[Beltaro.Tools.FunctionalPoint("Precision[30:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_SISTEMA_INTEGRACAO.DESC_SISTEMA_INTEGRACAO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="TCS_SISTEMA_INTEGRACAO.DESC_SISTEMA_INTEGRACAO")]
		[DataMember(IsRequired = true, Name="DescSistemaIntegracao", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroStringLength(30)]
        [XmlAttribute]
		[Editable(true)]
		[Display(Name = "Sistema Integracao", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public string DescSistemaIntegracao
		{
			get
			{
				return _DescSistemaIntegracao;
			}
			set
			{
                if (_DescSistemaIntegracao != value)
                {
                   this.ValidateProperty("DescSistemaIntegracao", value);
                    RaiseDataMemberChanging("DescSistemaIntegracao");
					_DescSistemaIntegracao = value;
                    RaiseDataMemberChanged("DescSistemaIntegracao");
                }
            }
		}

		
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_SISTEMA_INTEGRACAO.ID_SISTEMA_INTEGRACAO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="TCS_SISTEMA_INTEGRACAO.ID_SISTEMA_INTEGRACAO")]
		[DataMember(IsRequired = true, Name="IdSistemaIntegracao", EmitDefaultValue=true)]
        [XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Sistema Integracao", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[Key()]
		public int IdSistemaIntegracao
		{
			get
			{
				return _IdSistemaIntegracao;
			}
			set
			{
                if (_IdSistemaIntegracao != value)
                {
                   this.ValidateProperty("IdSistemaIntegracao", value);
                    RaiseDataMemberChanging("IdSistemaIntegracao");
					_IdSistemaIntegracao = value;
                    RaiseDataMemberChanged("IdSistemaIntegracao");
                }
            }
		}

		
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_SISTEMA_INTEGRACAO.INATIVO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="TCS_SISTEMA_INTEGRACAO.INATIVO")]
		[DataMember(IsRequired = true, Name="Inativo", EmitDefaultValue=true)]
        [XmlAttribute]
		[Editable(true)]
		[Display(Name = "Inativo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public bool Inativo
		{
			get
			{
				return _Inativo;
			}
			set
			{
                if (_Inativo != value)
                {
                   this.ValidateProperty("Inativo", value);
                    RaiseDataMemberChanging("Inativo");
					_Inativo = value;
                    RaiseDataMemberChanged("Inativo");
                }
            }
		}
        #endregion
        #region EDM Properties Map

        /// <summary>
        /// Connects the four CLR properties to columns of BeltaroFederado.TCS_SISTEMA_INTEGRACAO
        /// inside the shared metadata list. The method never checks for existing property maps, so
        /// calling it twice on the same list adds the four entries again.
        /// </summary>
        void AddPropertiesMap(List<Beltaro.Data.EdmEntityMetaData> metaData)
        {
           
			Beltaro.Data.EdmEntityPropertydMap propertyMap;
		
            // Looks up the entry by its qualified entity-set name, so another entity already
            // registered for the same set shares one metadata entry instead of adding a second
            // one.
            var map = metaData.FirstOrDefault(e => e.QualifiedEntitySetName == "BeltaroFederado.TCS_SISTEMA_INTEGRACAO");
             
			// When no entry exists yet, a new one is built that points at the
			// Beltaro.Federado.BM.TCS_SISTEMA_INTEGRACAO type, with CheckExistence set to false.
			if (map == null)
            {                
				map = new Beltaro.Data.EdmEntityMetaData()
				{
					CheckExistence = false,					
					EdmEntityType = typeof(Beltaro.Federado.BM.TCS_SISTEMA_INTEGRACAO),
					QualifiedEntitySetName = "BeltaroFederado.TCS_SISTEMA_INTEGRACAO",
					
				};
                // The new entry is added to the caller's list before any property maps go into it,
                // so later lookups by the same set name will find it.
                metaData.Add(map);
            }

            #region TCS_SISTEMA_INTEGRACAO.INATIVO
            // Source is the property name on this class and Target is the column name. The same
            // propertyMap variable is reused for each block, and every instance is added to the
            // map before the variable is reassigned.
            propertyMap = new Beltaro.Data.EdmEntityPropertydMap()
            {				
				EdmKey = "TCS_SISTEMA_INTEGRACAO.INATIVO",
				Source = "Inativo",
				Target = "INATIVO",
				NoUpdatable = false,
                IsKey = false,
                IsFK = false,
				QualifiedEntitySetName="BeltaroFederado.TCS_SISTEMA_INTEGRACAO",
				RelationPropertyName="TCS_SISTEMA_INTEGRACAO"
             };
            map.PropertiesMap.Add(propertyMap);
            #endregion
            #region TCS_SISTEMA_INTEGRACAO.ID_SISTEMA_INTEGRACAO
            // This is the only mapping with IsKey set to true, which matches the PrimaryKeys value
            // in the class attribute. The other three mappings leave the key flag false.
            propertyMap = new Beltaro.Data.EdmEntityPropertydMap()
            {				
				EdmKey = "TCS_SISTEMA_INTEGRACAO.ID_SISTEMA_INTEGRACAO",
				Source = "IdSistemaIntegracao",
				Target = "ID_SISTEMA_INTEGRACAO",
				TargetKeyName = "",
				NoUpdatable = false,
                IsKey = true,
                IsFK = false,
				QualifiedEntitySetName="BeltaroFederado.TCS_SISTEMA_INTEGRACAO",
				RelationPropertyName="TCS_SISTEMA_INTEGRACAO"
             };
            map.PropertiesMap.Add(propertyMap);
            #endregion
            #region TCS_SISTEMA_INTEGRACAO.COD_SISTEMA_INTEGRACAO
            propertyMap = new Beltaro.Data.EdmEntityPropertydMap()
            {				
				EdmKey = "TCS_SISTEMA_INTEGRACAO.COD_SISTEMA_INTEGRACAO",
				Source = "CodSistemaIntegracao",
				Target = "COD_SISTEMA_INTEGRACAO",
				NoUpdatable = false,
                IsKey = false,
                IsFK = false,
				QualifiedEntitySetName="BeltaroFederado.TCS_SISTEMA_INTEGRACAO",
				RelationPropertyName="TCS_SISTEMA_INTEGRACAO"
             };
            map.PropertiesMap.Add(propertyMap);
            #endregion
            #region TCS_SISTEMA_INTEGRACAO.DESC_SISTEMA_INTEGRACAO
            propertyMap = new Beltaro.Data.EdmEntityPropertydMap()
            {				
				EdmKey = "TCS_SISTEMA_INTEGRACAO.DESC_SISTEMA_INTEGRACAO",
				Source = "DescSistemaIntegracao",
				Target = "DESC_SISTEMA_INTEGRACAO",
				NoUpdatable = false,
                IsKey = false,
                IsFK = false,
				QualifiedEntitySetName="BeltaroFederado.TCS_SISTEMA_INTEGRACAO",
				RelationPropertyName="TCS_SISTEMA_INTEGRACAO"
             };
            map.PropertiesMap.Add(propertyMap);
            #endregion
        }
        #endregion
        #region Constructor

        
        /// <summary>
        /// The constructor adds nothing beyond the base constructor, so all fields start at their
        /// defaults.
        /// </summary>
        public TcsSistemaIntegracao() : base()
        {
			
        }

        
        #endregion
		#region Meta Data Map
		/// <summary>
		/// Builds the metadata list used to map this entity to its storage: the base class entries
		/// come first, then this class's property mappings.
		/// </summary>
		public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base list is taken first, so AddPropertiesMap can reuse an entry for the same
            // entity set if the base already supplied one.
            List<Beltaro.Data.EdmEntityMetaData> metaDataMaps = base.CreateMetaDataMaps();

            // AddPropertiesMap changes the list in place, so the same list object is returned with
            // this entity's mappings added.
            AddPropertiesMap(metaDataMaps);
            

            return metaDataMaps;
        }
        #endregion
 
    }
}
