/*
 * Exposes rows of the TBC_GRUPO_ECONOMICO table as an entity with an id, a description and two
 * child collections, LnfOperacaoFiltro and LcfOperacaoFinalidade, both linked by IdGpecon.
 * FillDetails loads those children through the domain service by adding an IdGpecon equality
 * filter to any search the caller passes. GetFlatEntities and ResetDetails walk the same two
 * collections recursively. Before saving, AdjustHierarchyForSaving attaches unlinked child entries
 * in a change set to this parent using change-set indexes. The two static query methods project
 * table rows into this type or its lookup type and keep only the current user's IdGpecon.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Beltaro.Tools;
using Beltaro.LinqExtensions;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity.Core.Objects;
using System.Runtime.Serialization.Json;
using Beltaro.Data;
using Beltaro.Business.Tools;
//USINGS for Entity Types   
using System.Security.Cryptography;
using Beltaro.Federado.BM;
using Beltaro.Administrativo.BM;
using System.Xml;
using Newtonsoft.Json;

namespace Beltaro.Adm.CadastroBase.BV.FinalidadeOpGrupoEconomico
{
    /// <summary>
    ///  Table-Report: Grupo_Economico
    ///    Classe para apresentação dos dados extraídos da tabela TBC_GRUPO_ECONOMICO.
    /// </summary> 
    [Serializable()]
    [DataContract(IsReference = false, Name = "TbcGrupoEconomico")]
    [BeltaroPublicationView(IsUpdatable = false, PrimaryKeys = "TBC_GRUPO_ECONOMICO.ID_GPECON", EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [Export(typeof(Object)), ExportMetadata("ImplementationName", "Beltaro.Adm.CadastroBase.BV.FinalidadeOpGrupoEconomico.TbcGrupoEconomico")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TbcGrupoEconomico,TbcGrupoEconomico.LnfOperacaoFiltro,TbcGrupoEconomico.LcfOperacaoFinalidade];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdGpecon];ReadOnly[false];Entities[TBC_GRUPO_ECONOMICO:IdGpecon];SubQueryInfo[];EdmEntityName[TBC_GRUPO_ECONOMICO];EntityRelations[GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#GEO_PAIS(GEO_PAIS)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_PFJ1(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#LCF_AGRUPADOR_REGRA(LCF_AGRUPADOR_REGRA)#TBC_FILIAL_LISTA(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)];EdmParentEntityName[];IsIQueryable[true]")]
    public class TbcGrupoEconomico
        : Beltaro.Data.Entity
    {
        #region Generated Code

        #region Stable Code
        
        #region Public Methods and Operators

        /// <summary>
        /// Return a Collection of Entities from current Entity
        /// The Collection do not have nor Associations or OriginalAssociations
        /// </summary>
        public virtual List<Object> GetFlatEntities()
        {
            // The result starts with this entity, then appends each child's own flattened list, so
            // grandchildren follow their parent. An empty collection adds nothing.
            var retList = new List<Object>();
            retList.Add(this);
            // All LnfOperacaoFiltro descendants come before any LcfOperacaoFinalidade descendants
            // in the returned list.
            if (this.LnfOperacaoFiltroList != null && this.LnfOperacaoFiltroList.Count() > 0)
            {
                foreach (var item in this.LnfOperacaoFiltroList)
                {
                  retList.AddRange(item.GetFlatEntities());
                }
            }
            if (this.LcfOperacaoFinalidadeList != null && this.LcfOperacaoFinalidadeList.Count() > 0)
            {
                foreach (var item in this.LcfOperacaoFinalidadeList)
                {
                  retList.AddRange(item.GetFlatEntities());
                }
            }
            return retList;
        }

        /// <summary>
        /// Call Entity.ResetDetails on each entity inside entity.
        /// </summary>
        public virtual void ResetDetails()
        {
            // Each child is reset before the collection is dropped, so grandchildren are cleared
            // first. Setting the property to null raises PropertyChanged, and the lazy getter then
            // hands out a fresh empty list on the next read.
            if (this.LnfOperacaoFiltroList != null)
            {
                foreach (var item in LnfOperacaoFiltroList)
                {
                  item.ResetDetails();
                }
                LnfOperacaoFiltroList = null;
            }
            if (this.LcfOperacaoFinalidadeList != null)
            {
                foreach (var item in LcfOperacaoFinalidadeList)
                {
                  item.ResetDetails();
                }
                LcfOperacaoFinalidadeList = null;
            }
        }

        /// <summary>
        /// Calls this entity's FillXXX for each related selected field.
        /// If serializedEntitySearch is not empty, only filled related data accordingly.
        /// </summary>
        public virtual void FillDetails(FinalidadeOpGrupoEconomicoDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
			// A null viewNames loads both child kinds; otherwise only the kinds whose names appear
			// in the array are loaded.
			if (viewNames == null || viewNames.Contains("LnfOperacaoFiltro"))
			{
				// The caller's search is deserialized again for each child kind, so the IdGpecon
				// filter added here does not carry into the other kind's query. For example, a
				// caller list holding one search becomes two: the caller's search plus an
				// LnfOperacaoFiltro search meaning IdGpecon == this.IdGpecon.
				var _entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				var _entitySearch = new EntitySearch("LnfOperacaoFiltro");
				// These three expressions together form one condition: field name, operator and
				// value.
				_entitySearch.Expressions.Add(new EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.FieldName, "IdGpecon"));
				_entitySearch.Expressions.Add(new EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Condition, "=="));
				_entitySearch.Expressions.Add(new EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Data, this.IdGpecon));
				_entitySearchList.Add(_entitySearch);
				var _serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(_entitySearchList);
                
                // A collection that already holds items is kept as it is. Calling FillDetails
                // again, even after IdGpecon changes, does not query again.
                if (this.LnfOperacaoFiltroList == null || this.LnfOperacaoFiltroList.Count() == 0)
				{
					// A positive take asks for the first page, starting at offset 0 and holding
					// take rows. Zero or a negative value loads every matching row without
					// associations.
					if (take > 0)
                            this.LnfOperacaoFiltroList = context.GetPagedLnfOperacaoFiltro(_serializedEntitySearch, 0, take, jEntitySearch).ToArray();
                        else
                            this.LnfOperacaoFiltroList = context.GetLnfOperacaoFiltroByEntitySearchNoAssociations(_serializedEntitySearch, jEntitySearch).Select(r => r).ToArray();
				}
              	}
			// Same steps as the LnfOperacaoFiltro block above, for LcfOperacaoFinalidade.
			if (viewNames == null || viewNames.Contains("LcfOperacaoFinalidade"))
			{
				var _entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				var _entitySearch = new EntitySearch("LcfOperacaoFinalidade");
				_entitySearch.Expressions.Add(new EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.FieldName, "IdGpecon"));
				_entitySearch.Expressions.Add(new EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Condition, "=="));
				_entitySearch.Expressions.Add(new EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Data, this.IdGpecon));
				_entitySearchList.Add(_entitySearch);
				var _serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(_entitySearchList);
                
                if (this.LcfOperacaoFinalidadeList == null || this.LcfOperacaoFinalidadeList.Count() == 0)
				{
					if (take > 0)
                            this.LcfOperacaoFinalidadeList = context.GetPagedLcfOperacaoFinalidade(_serializedEntitySearch, 0, take, jEntitySearch).ToArray();
                        else
                            this.LcfOperacaoFinalidadeList = context.GetLcfOperacaoFinalidadeByEntitySearchNoAssociations(_serializedEntitySearch, jEntitySearch).Select(r => r).ToArray();
				}
              	}
        }

        /// <summary>
        /// Adjusts entity hierarchy if necessary before saving.
        /// </summary>
        /// <param name="entity">The entity to adjust</param>
        /// <param name="changeSet">The changeSet which contains all entities to be processed</param>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            var recursiveExecutionNeeded = false;
            #region LnfOperacaoFiltro
			// Picks change-set entries of this child type that carry no parent reference, no
			// current associations and no original associations, and whose IdGpecon matches this
			// entity. These are children sent without links.
			List<ChangeSetEntry> _LnfOperacaoFiltroList = changeSet.ChangeSetEntries.Where(e => e.Entity is LnfOperacaoFiltro
                       && ((LnfOperacaoFiltro)e.Entity).TbcGrupoEconomico == null
                       && e.Associations == null
                       && e.OriginalAssociations == null
                       && ((LnfOperacaoFiltro)e.Entity).IdGpecon == this.IdGpecon).ToList();
             // Adoption happens only when this entity has no LnfOperacaoFiltro children yet. If it
             // already has some, unlinked entries are left untouched.
             if (_LnfOperacaoFiltroList.Count > 0 && this.LnfOperacaoFiltroList.Count() == 0)
             {
                this.LnfOperacaoFiltroList = _LnfOperacaoFiltroList.Select(e => (LnfOperacaoFiltro)e.Entity).ToList();
                var _LnfOperacaoFiltroArray = new List<Int32>();
                // Associations in a change set refer to entries by their position in
                // ChangeSetEntries, so the parent's position is stored on each child.
                var tbcGrupoEconomicoIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var itemChangeSetEntry in _LnfOperacaoFiltroList)
                {
                  // Example: parent at index 0 and two filter entries at 3 and 5. Each child gets
                  // TbcGrupoEconomico = [0], and the parent gets LnfOperacaoFiltroList = [3, 5].
                  _LnfOperacaoFiltroArray.Add(changeSet.ChangeSetEntries.IndexOf(itemChangeSetEntry));
                  ((LnfOperacaoFiltro)itemChangeSetEntry.Entity).TbcGrupoEconomico = this;
                  // Creating a new dictionary is consistent with the filter, which only selected
                  // entries whose Associations was null.
                  itemChangeSetEntry.Associations = new Dictionary<string, int[]>();
                  itemChangeSetEntry.Associations.Add("TbcGrupoEconomico", new int[] { tbcGrupoEconomicoIndex });
                }
                // Tells the caller that links were added, so it can run the adjustment again over
                // the changed hierarchy.
                recursiveExecutionNeeded = true;
                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();
                // Dictionary.Add throws ArgumentException if the parent entry already holds this
                // key.
                entity.Associations.Add("LnfOperacaoFiltroList", _LnfOperacaoFiltroArray.ToArray());
            }
            #endregion LnfOperacaoFiltro
            #region LcfOperacaoFinalidade
			// Same matching rule as for LnfOperacaoFiltro: an unlinked LcfOperacaoFinalidade entry
			// with this IdGpecon.
			List<ChangeSetEntry> _LcfOperacaoFinalidadeList = changeSet.ChangeSetEntries.Where(e => e.Entity is LcfOperacaoFinalidade
                       && ((LcfOperacaoFinalidade)e.Entity).TbcGrupoEconomico == null
                       && e.Associations == null
                       && e.OriginalAssociations == null
                       && ((LcfOperacaoFinalidade)e.Entity).IdGpecon == this.IdGpecon).ToList();
             // Adoption happens only when this entity has no LcfOperacaoFinalidade children yet.
             if (_LcfOperacaoFinalidadeList.Count > 0 && this.LcfOperacaoFinalidadeList.Count() == 0)
             {
                this.LcfOperacaoFinalidadeList = _LcfOperacaoFinalidadeList.Select(e => (LcfOperacaoFinalidade)e.Entity).ToList();
                var _LcfOperacaoFinalidadeArray = new List<Int32>();
                var tbcGrupoEconomicoIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var itemChangeSetEntry in _LcfOperacaoFinalidadeList)
                {
                  // Records the child's change-set index for the parent, and links the child back
                  // to the parent's index.
                  _LcfOperacaoFinalidadeArray.Add(changeSet.ChangeSetEntries.IndexOf(itemChangeSetEntry));
                  ((LcfOperacaoFinalidade)itemChangeSetEntry.Entity).TbcGrupoEconomico = this;
                  itemChangeSetEntry.Associations = new Dictionary<string, int[]>();
                  itemChangeSetEntry.Associations.Add("TbcGrupoEconomico", new int[] { tbcGrupoEconomicoIndex });
                }
                recursiveExecutionNeeded = true;
                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();
                // The parent entry may already have gained an Associations dictionary from the
                // LnfOperacaoFiltro block, so this key is added to it.
                entity.Associations.Add("LcfOperacaoFinalidadeList", _LcfOperacaoFinalidadeArray.ToArray());
            }
            #endregion LcfOperacaoFinalidade
           // True when either block adopted at least one child.
           return recursiveExecutionNeeded;
        }
        #endregion Public Methods and Operators
        #endregion Stable Code
        #region T4 Template Code
        #region Entity Implementation
        private string _DescGrupoEconomico;

        private int _IdGpecon;

		// Holds a temporary key. Once the getter has filled it, it is no longer tied to _IdGpecon.
		private int _TemporaryIdGpecon;

		// Null means not yet created; the property getter replaces it with an empty list.
		private IEnumerable<LcfOperacaoFinalidade> _LcfOperacaoFinalidadeList;

		private IEnumerable<LnfOperacaoFiltro> _LnfOperacaoFiltroList;

        #region Scalar Properties
        // Required description mapped to DESC_GRUPO_ECONOMICO, limited to 60 characters and used
        // as a lookup column.
        [DataMember(IsRequired = true, Name = "DescGrupoEconomico", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", Order = 1, Name = "Grupo Econômico", GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroStringLength(60)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescGrupoEconomico#false##600##Grupo Econômico#1#true##::LookUpTbcGrupoEconomico##false#false##TBC_GRUPO_ECONOMICO#Beltaro.Adm.CadastroBase.BV.FinalidadeOpGrupoEconomico#IQueryable###true#false", EdmKey = "TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdGpecon];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcGrupoEconomico];LookUpTitle[Seleção de (Grupo Econômico)];LookUpQuery[executeLookUpTbcGrupoEconomico];LookUpFinalize[finalizeLookUpTbcGrupoEconomico];LookUpDisplayColumns[{\"IdGpecon\" : \"Código do Grupo Econômico\", \"DescGrupoEconomico\" : \"Grupo Econômico\"}];LookUpColumns[{\"IdGpecon\" : true, \"DescGrupoEconomico\" : true}];FilterDataKey[TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO];IsMeasure[false]")]
		public string DescGrupoEconomico
        {
            get
            {
                return this._DescGrupoEconomico;
            }
            set
            {
                // Assigning an equal value does nothing. Otherwise validation runs before the
                // changing event, the assignment and the changed event, in that order.
                if (this._DescGrupoEconomico != value)
                {
                    this.ValidateProperty("DescGrupoEconomico", value);
                    this.RaiseDataMemberChanging("DescGrupoEconomico");
                    this._DescGrupoEconomico = value;
                    this.RaiseDataMemberChanged("DescGrupoEconomico");
                }
            }
        }
        // Key property mapped to ID_GPECON. The same value drives the child filters in
        // FillDetails, the matching in AdjustHierarchyForSaving and the restriction to the current
        // user.
        [DataMember(IsRequired = true, Name = "IdGpecon", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", Order = 3, Name = "Código do Grupo Econômico", GroupName = "", ResourceType = null)]
        [Editable(true)]
        [XmlAttribute()]
        [Key()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdGpecon#true##12:0##Código do Grupo Econômico#0#true##::LookUpTbcGrupoEconomico##false#false##TBC_GRUPO_ECONOMICO#Beltaro.Adm.CadastroBase.BV.FinalidadeOpGrupoEconomico#IQueryable###true#false", EdmKey = "TBC_GRUPO_ECONOMICO.ID_GPECON")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcGrupoEconomico];LookUpTitle[Seleção de (Código do Grupo Econômico)];LookUpQuery[executeLookUpTbcGrupoEconomico];LookUpFinalize[finalizeLookUpTbcGrupoEconomico];LookUpDisplayColumns[{\"IdGpecon\" : \"Código do Grupo Econômico\", \"DescGrupoEconomico\" : \"Grupo Econômico\"}];LookUpColumns[{\"IdGpecon\" : true, \"DescGrupoEconomico\" : true}];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
        public int IdGpecon
        {
            get
            {
                return this._IdGpecon;
            }
            set
            {
                // Same guarded sequence as DescGrupoEconomico: validate, changing event, assign,
                // changed event.
                if (this._IdGpecon != value)
                {
                    this.ValidateProperty("IdGpecon", value);
                    this.RaiseDataMemberChanging("IdGpecon");
                    this._IdGpecon = value;
                    this.RaiseDataMemberChanged("IdGpecon");
                }
            }
        }
		
		
		// Not shown in generated UI. Unlike the other scalars, its setter skips validation and
		// raises no change events.
		[DataMember(Name="TemporaryIdGpecon", EmitDefaultValue = true)]
		[Display(AutoGenerateField = false, Description = "Temporary Key", Order = 3, Name = "Código do Grupo Econômico (Tmp)", GroupName = "", ResourceType = null)]
		[Editable(true)]
		[XmlAttribute()]
		public int TemporaryIdGpecon
		{
			get
			{
				// When the extension reports the stored value as unset, the current IdGpecon is
				// copied in and kept. Later changes to IdGpecon do not show here after that first
				// read.
				if (_TemporaryIdGpecon.IsNullOrEmpty())
					_TemporaryIdGpecon = _IdGpecon;
				
				return _TemporaryIdGpecon;
			}
			set
			{
				// Assignment only; no validation or notification follows.
				if (_TemporaryIdGpecon != value)
					_TemporaryIdGpecon = value;
			}
		}

        #endregion //Scalar Properties

        #region Navigation Properties
        // Composition child collection, joined on IdGpecon on both sides and included when the
        // entity is sent.
        [XmlIgnore()]
        [XmlAttribute()]
        [SoapIgnore()]
        [DataMember(Name="LcfOperacaoFinalidadeList", EmitDefaultValue = true)]
        [Composition()]
        [AssociationAttribute("FK_TbcGrupoEconomico_LcfOperacaoFinalidade", "IdGpecon", "IdGpecon", IsForeignKey=false)]
		[Display(AutoGenerateField = false)]
		[Include()]
		public IEnumerable<LcfOperacaoFinalidade> LcfOperacaoFinalidadeList
        {
			get
			{
		        // Lazy creation means this getter never returns null, so callers can enumerate it
		        // without a null check.
		        if (this._LcfOperacaoFinalidadeList == null)
		        	this._LcfOperacaoFinalidadeList = new List<LcfOperacaoFinalidade>();
		        return this._LcfOperacaoFinalidadeList;
			}
            set
            {
                // Comparison is by reference. A different list with the same items still raises
                // PropertyChanged; changing items inside the same list does not.
                if (!object.ReferenceEquals(this._LcfOperacaoFinalidadeList, value))
                {
                	this._LcfOperacaoFinalidadeList = value;
                	// Navigation properties raise only PropertyChanged, not the changing/changed
                	// pair that scalar setters use.
                	this.RaisePropertyChanged("LcfOperacaoFinalidadeList");
                }
            }
        }

        // Composition child collection joined on IdGpecon, mirroring LcfOperacaoFinalidadeList.
        [XmlIgnore()]
        [XmlAttribute()]
        [SoapIgnore()]
        [DataMember(Name="LnfOperacaoFiltroList", EmitDefaultValue = true)]
        [Composition()]
        [AssociationAttribute("FK_TbcGrupoEconomico_LnfOperacaoFiltro", "IdGpecon", "IdGpecon", IsForeignKey=false)]
		[Display(AutoGenerateField = false)]
		[Include()]
		public IEnumerable<LnfOperacaoFiltro> LnfOperacaoFiltroList
        {
			get
			{
		        // Same lazy empty-list creation as LcfOperacaoFinalidadeList.
		        if (this._LnfOperacaoFiltroList == null)
		        	this._LnfOperacaoFiltroList = new List<LnfOperacaoFiltro>();
		        return this._LnfOperacaoFiltroList;
			}
            set
            {
                // Reference comparison, as in LcfOperacaoFinalidadeList.
                if (!object.ReferenceEquals(this._LnfOperacaoFiltroList, value))
                {
                	this._LnfOperacaoFiltroList = value;
                	this.RaisePropertyChanged("LnfOperacaoFiltroList");
                }
            }
        }
        #endregion //Navigation Properties
        #endregion Entity Implementation
        #region Entity's Custom Code
        #region Life Cycle Methods

        /// <summary> 
        /// Creates a new instance of the TbcGrupoEconomico class.
        /// </summary>
        public TbcGrupoEconomico()
            : base()
        {
        }

        #endregion Life Cycle Methods
        #region Entity Metadata Type
         /// <summary>
        /// Creates a list of EdmEntityMetaData based on Entity type
        /// </summary>
        public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base class maps and looks up the entry for the
            // BeltaroAdministrativo.TBC_GRUPO_ECONOMICO entity set.
            var metaDataMaps = base.CreateMetaDataMaps();
   			var TBC_GRUPO_ECONOMICOMetaData =  metaDataMaps.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.TBC_GRUPO_ECONOMICO").FirstOrDefault();
            // If the entry is missing, a new one is created with CheckExistence false and the
            // property maps are added to it. If it exists, the same two maps are appended to it.
            if (TBC_GRUPO_ECONOMICOMetaData == null)
            {  
              TBC_GRUPO_ECONOMICOMetaData = new EdmEntityMetaData
                {
                   CheckExistence = false,
                   EdmEntityType = typeof(Beltaro.Administrativo.BM.TBC_GRUPO_ECONOMICO),
                   QualifiedEntitySetName = "BeltaroAdministrativo.TBC_GRUPO_ECONOMICO"
                };
                // ID_GPECON is mapped as the key and is the only map given a TargetKeyName.
                TBC_GRUPO_ECONOMICOMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "TBC_GRUPO_ECONOMICO.ID_GPECON", Source = "IdGpecon", Target = "ID_GPECON", TargetKeyName = "", NoUpdatable =false, IsKey=true,IsFK=false, QualifiedEntitySetName = "BeltaroAdministrativo.TBC_GRUPO_ECONOMICO", RelationPropertyName = "TBC_GRUPO_ECONOMICO"});
                TBC_GRUPO_ECONOMICOMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO", Source = "DescGrupoEconomico", Target = "DESC_GRUPO_ECONOMICO", NoUpdatable =false, IsKey=false,IsFK=false, QualifiedEntitySetName = "BeltaroAdministrativo.TBC_GRUPO_ECONOMICO", RelationPropertyName = "TBC_GRUPO_ECONOMICO"});
                metaDataMaps.Add(TBC_GRUPO_ECONOMICOMetaData);
  			}  
            else
            {
                TBC_GRUPO_ECONOMICOMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "TBC_GRUPO_ECONOMICO.ID_GPECON", Source = "IdGpecon", Target = "ID_GPECON", TargetKeyName = "", NoUpdatable =false, IsKey=true,IsFK=false, QualifiedEntitySetName = "BeltaroAdministrativo.TBC_GRUPO_ECONOMICO", RelationPropertyName = "TBC_GRUPO_ECONOMICO"});
                TBC_GRUPO_ECONOMICOMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO", Source = "DescGrupoEconomico", Target = "DESC_GRUPO_ECONOMICO", NoUpdatable =false, IsKey=false,IsFK=false, QualifiedEntitySetName = "BeltaroAdministrativo.TBC_GRUPO_ECONOMICO", RelationPropertyName = "TBC_GRUPO_ECONOMICO"});
            }
            // Returns the base list, which now holds the entry for this entity set.
            return metaDataMaps;
        }
	         #endregion Entity Metadata Type
        #region Database Methods

        /// <summary>
        /// Metodo on replace search
        /// </summary>
        public static IQueryable<TbcGrupoEconomico> OnSearchingReplacement(Beltaro.Administrativo.BM.BeltaroAdministrativo context, String dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
			// The query runs against a new BeltaroOperacional context, not against the context
			// argument.
			var ctx = new Beltaro.Operacional.BM.BeltaroOperacional();

			// Calling .Value requires a current IdGpecon; without one it throws
			// InvalidOperationException before any query is built.
			var __IdGpecon = UserServiceHelper.GetCurrentIdGpecon().Value;
			// The dynamic filter is applied to table rows, and a null parameter list becomes an
			// empty array. After projection, only the current group is kept. Because ID_GPECON is
			// mapped as the key, this yields at most one entity.
			return ctx.TBC_GRUPO_ECONOMICO.Where(dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray()).Select(entity => new TbcGrupoEconomico
			{
				IdGpecon = entity.ID_GPECON,
				DescGrupoEconomico = entity.DESC_GRUPO_ECONOMICO,
			}).Where(x => x.IdGpecon == __IdGpecon
			);
        }

        /// <summary>
        /// Metodo on lookingUp
        /// </summary>
        public static void OnLookingUpLookUpTbcGrupoEconomico(ref IQueryable<LookUpTbcGrupoEconomico> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
			// Kept nullable here. If there is no current group, the equality at the end matches no
			// row, so the lookup comes back empty instead of throwing.
			var __IdGpecon = UserServiceHelper.GetCurrentIdGpecon();

			var ctx = new Beltaro.Operacional.BM.BeltaroOperacional();


			var whereExpression = string.Empty;
			var queryParameters = new List<ObjectParameter>();

			// A where clause is built only when the search has expressions. Field names are first
			// replaced by the filter data keys of LookUpTbcGrupoEconomico.
			if (entitySearch.Expressions.Count > 0)
			{
				var entitySearchList = new List<EntitySearch> { entitySearch };
				entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpTbcGrupoEconomico), true);

				DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref whereExpression, queryParameters);
			}
			// An empty clause becomes "true", so the dynamic Where matches every row before the
			// group restriction applies.
			if (whereExpression.IsNullOrEmpty())
					whereExpression = "true";
			// The caller's query is replaced through the ref parameter with one restricted to the
			// current user's IdGpecon.
			searchDefinition = ctx.TBC_GRUPO_ECONOMICO.Where(whereExpression, queryParameters.ToArray()).Select(entity => new LookUpTbcGrupoEconomico
			{
				IdGpecon = entity.ID_GPECON,
				DescGrupoEconomico = entity.DESC_GRUPO_ECONOMICO,
			}).Where(x => x.IdGpecon == __IdGpecon
			);
        }

        #endregion Database Methods
        #endregion Entity's Custom Code
        #endregion T4 Template Code
        #endregion Generated Code
    }
}
