/*
 * Represents one row of the LJV_ECF table as a bindable entity that owns a collection of
 * LjvEcfConfig details. Each data property setter acts only when the new value differs, and then
 * runs ValidateProperty and the changing/changed notifications of the Entity base class. The
 * detail collection is the state the hierarchy methods share. FillDetails loads it through
 * EcfDomainService using a serialized entity search filtered by IdEcf, GetFlatEntities and
 * ResetDetails walk it recursively, and AdjustHierarchyForSaving attaches unlinked LjvEcfConfig
 * entries of a change set to it. CreateMetaDataMaps maps eight of the properties onto columns of
 * LJV_ECF and its foreign tables, and FillDetails has to run before GetFlatEntities if the
 * flattened result is to include loaded details.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Operacional.Loja.Apoio.BV.Domains;


namespace Beltaro.Operacional.Loja.Apoio.BV.Ecf
{
    /// <summary>
    /// Classes referentes a entidade [LjvEcf] (Tabela: [LJV_ECF])
    /// </summary>
	[DataContract(IsReference = false, Name = @"LjvEcf")]
	[Serializable]
	[System.ComponentModel.Composition.Export(typeof(object))]
	[System.ComponentModel.Composition.ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Apoio.BV.Ecf.LjvEcf")]	[FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvEcf,LjvEcf.LjvEcfConfig];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdEcf];ReadOnly[false];Entities[LJV_ECF:IdEcf|TBC_FILIAL:IdFilialPfj|LJV_LOJA:IdLoja];SubQueryInfo[];EdmEntityName[LJV_ECF];EntityRelations[TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#LJV_LOJA(LJV_LOJA)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)];EdmParentEntityName[];IsIQueryable[true]")]
	[BeltaroPublicationView(IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional", PrimaryKeys = "LJV_ECF.ID_ECF")]
	public class LjvEcf : Beltaro.Data.Entity
	{
            // Backing fields for the data properties below; outside their own accessors, only the
            // TemporaryIdEcf getter reads one of them directly, copying _IdEcf.
            private string _CodigoPfj;
			private string _CodLoja;
			private string _DescLoja;
			// Nullable, so a missing Id Bandeira Rede stays null rather than 0; the setter's !=
			// comparison treats null against null as equal and null against any number as
			// different.
			private Nullable<int> _IdBandeiraRede;
			// Primary key value (IdEcf carries [Key]); FillDetails filters details by it and
			// AdjustHierarchyForSaving matches change-set configs against it, and both read
			// whatever value it holds at the moment of the call.
			private long _IdEcf;
			private int _IdFilialPfj;
			private int _IdLoja;
			private bool _Inativo;
			// Status code stored as a byte; LxStatusRegistroName turns it into its string form to
			// look up a display name.
			private byte _LxStatusRegistro;
			private string _MfAdicional;
			private string _Modelo;
			private string _NomeFantasiaApelido;
			private string _NumeroSerie;
			// Temporary copy of the key, seeded from _IdEcf by its getter and changed afterwards
			// only through its own setter.
			private long _TemporaryIdEcf;
            // Detail collection, held as IEnumerable, so its contents are counted with LINQ
            // Count() and replaced as a whole rather than appended to; the property getter
            // substitutes an empty List for null, so readers never receive null.
            private IEnumerable<LjvEcfConfig> _LjvEcfConfigList;
			// Cache for the status display name; the LxStatusRegistroName getter recomputes it
			// from LxStatusRegistro on every read.
			private string _lxStatusRegistroName;

			 // Provides a flat array with reference to all objects LjvEcfConfig within hierarchy (this object included)
		public virtual List<object> GetFlatEntities()
		{
			// The entity itself comes first, so index 0 of the result is always this object,
			// followed by each detail's own flattened list in enumeration order; with two configs
			// A and B the result is this, then A's entries, then B's entries.
			List<object> flatEntities = new List<object>() { this };
            
			// Because the property getter returns an empty list instead of null, the Count() test
			// is what decides whether any detail is walked; with no details the method returns a
			// one-element list holding only this entity.
			if(this.LjvEcfConfigList != null && this.LjvEcfConfigList.Count() > 0)
				foreach(LjvEcfConfig detail in this.LjvEcfConfigList)
					flatEntities.AddRange(detail.GetFlatEntities());
							return flatEntities;
		}

// Resets all Details to null
		 public virtual void ResetDetails()
        {
            // Each detail clears its own details first, while it is still reachable through the
            // collection; only after that is the collection itself dropped.
            if (this.LjvEcfConfigList != null)
				{
					foreach(LjvEcfConfig detail in this.LjvEcfConfigList)
					{
						detail.ResetDetails();
					}
					// Assigning null goes through the setter, which raises the LjvEcfConfigList
					// change notification; the next read of the property then creates a fresh
					// empty list, so callers see zero details rather than null.
					this.LjvEcfConfigList = null;
				}
        }

 // Fills all Details entities as a hierarchy using the context.
        public virtual void FillDetails(EcfDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            // A null viewNames loads the details; a non-null array loads them only when it
            // contains "LjvEcfConfig", so an empty array skips the load altogether.
            if (viewNames == null || viewNames.Contains("LjvEcfConfig"))
				{
									// Caller-supplied searches are deserialized and kept, and the
									// IdEcf filter below is appended to them; a string that
									// IsNullOrEmpty reports as empty starts from an empty list.
									// With one caller search, the list sent to the service
									// therefore holds two entries.
									var serializedSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				// The appended search targets LjvEcfConfig and is built from three expressions
				// read as field, operator and value, giving IdEcf == this entity's IdEcf, for
				// example IdEcf == 42 for an entity whose key is 42.
				var entitySearch = new EntitySearch("LjvEcfConfig");
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdEcf"));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ConditionOperator, "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdEcf));
				serializedSearch.Add(entitySearch);
					// The combined list is serialized back to a string because both domain service
					// calls below take the search in that form, next to jEntitySearch, which is
					// passed through unchanged.
					string serializedSearchString = SerializationManager<List<EntitySearch>>.ObjectToString(serializedSearch);
											// Details are fetched only when the collection is
											// empty, so an entity that already holds configs keeps
											// them and a second call neither reloads nor
											// duplicates them; calling ResetDetails first empties
											// the collection and lets the next call load again.
											// With take 20 the paged call receives 0 and 20 after
											// the search string; with take 0 or below the
											// association-free query is used and its result is
											// materialized into an array.
											if(LjvEcfConfigList == null || LjvEcfConfigList.Count() == 0)
						if (take > 0)
							LjvEcfConfigList = context.GetPagedLjvEcfConfig(serializedSearchString, 0, take, jEntitySearch).ToArray();
						else
							LjvEcfConfigList = context.GetLjvEcfConfigByEntitySearchNoAssociations(serializedSearchString, jEntitySearch).Select(d => d).ToArray();
					}

        }

// Extends the metadata list from the base class with the column maps of this entity; an entry for
// the LJV_ECF entity set is reused if the base list already has one and is created otherwise.
public override List<EdmEntityMetaData> CreateMetaDataMaps()
    {
        List<EdmEntityMetaData> metaDataList = base.CreateMetaDataMaps();

        // Entries are matched by their qualified entity set name, so this string must agree with
        // the one given to the entry created below, or a second entry for the same set would be
        // added.
        var metaData = metaDataList.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_ECF").FirstOrDefault();

        if (metaData == null)
        {
            // A new entry binds the entity set name to the LJV_ECF type and is created with
            // CheckExistence set to false.
            metaData = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_ECF), QualifiedEntitySetName = "BeltaroOperacional.LJV_ECF" };
            metaDataList.Add(metaData);
        }

        #region Map Creation
        // Each map ties a property of this class (Source) to a column (Target) under a
        // table-qualified EdmKey path, and IdEcf is the only one flagged IsKey. The maps are added
        // without checking for existing ones, so an entry returned by the base that already held
        // them would end up with them twice.
        metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ECF.ID_ECF", Source = "IdEcf", Target = "ID_ECF", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ECF", RelationPropertyName = "LJV_ECF" });
        metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ECF.MODELO", Source = "Modelo", Target = "MODELO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ECF", RelationPropertyName = "LJV_ECF" });
        metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ECF.INATIVO", Source = "Inativo", Target = "INATIVO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ECF", RelationPropertyName = "LJV_ECF" });
        metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ECF.MF_ADICIONAL", Source = "MfAdicional", Target = "MF_ADICIONAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ECF", RelationPropertyName = "LJV_ECF" });
        metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ECF.NUMERO_SERIE", Source = "NumeroSerie", Target = "NUMERO_SERIE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ECF", RelationPropertyName = "LJV_ECF" });
        // IdLoja and IdFilialPfj are the two foreign keys, pointing at the LJV_LOJA and TBC_FILIAL
        // entity sets; CodLoja, DescLoja, IdBandeiraRede, CodigoPfj, NomeFantasiaApelido and
        // TemporaryIdEcf get no map in this method.
        metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ECF.LJV_LOJA.ID_LOJA", Source = "IdLoja", Target = "ID_LOJA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA" });
        metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ECF.LX_STATUS_REGISTRO", Source = "LxStatusRegistro", Target = "LX_STATUS_REGISTRO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ECF", RelationPropertyName = "LJV_ECF" });
        metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ECF.TBC_FILIAL.ID_FILIAL_PFJ", Source = "IdFilialPfj", Target = "ID_FILIAL_PFJ", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TBC_FILIAL", RelationPropertyName = "TBC_FILIAL" });
        #endregion

        // Returns the base list, now including the added or extended entry for LJV_ECF.
        return metaDataList;
    }

				// Attaches LjvEcfConfig entries of a change set that arrived with no link to this
				// entity, and returns true only when it did so. entity is expected to be the entry
				// holding this object, since its position in ChangeSetEntries becomes the
				// back-reference index stored on each attached config.
				public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
           			
			var added = false;

			// check if there is an association not defined in LjvEcfConfigList (from many)
				var relations = changeSet.ChangeSetEntries.Where(e => e.Entity is LjvEcfConfig && ((LjvEcfConfig)e.Entity).LjvEcf == null && e.Associations == null && e.OriginalAssociations == null && ((LjvEcfConfig)e.Entity).IdEcf == this.IdEcf).ToList();
				// A candidate config must have no LjvEcf reference, no Associations, no
				// OriginalAssociations and an IdEcf equal to this one; linking is skipped when
				// nothing matches or when this entity already has details, so existing details are
				// never mixed with newly attached ones.
				if (relations.Count > 0 && LjvEcfConfigList.Count() == 0)
				{
					// The collection is replaced by the matched configs, in the order they appear
					// in the change set.
					this.LjvEcfConfigList = relations.Select(e => (LjvEcfConfig)e.Entity).ToList();
				
				
					var relationIndices = new List<int>();
					// IndexOf returns -1 when entity is not among the change-set entries, and that
					// -1 would then be stored as every config's back-reference.
					var index = changeSet.ChangeSetEntries.IndexOf(entity);
				
					foreach (var relatedEntity in relations)
					{
                        // Worked example: with this entity at position 0 and matching configs at
                        // positions 2 and 5, each config gets Associations {"LjvEcf": [0]} and the
                        // entity gets {"LjvEcfConfigList": [2, 5]}.
                        relationIndices.Add(changeSet.ChangeSetEntries.IndexOf(relatedEntity));
                        ((LjvEcfConfig)relatedEntity.Entity).LjvEcf = this;
						// A fresh dictionary can be created for each config without losing entries
						// because the filter admitted only configs whose Associations was null;
						// once set, they no longer match, so a repeated call does not attach them
						// again.
						relatedEntity.Associations = new Dictionary<string, int[]>();
						relatedEntity.Associations.Add("LjvEcf", new[] { index });
					}

					// Set before the entity's own association is written, but the method returns
					// only after that write, so a true result means both sides of the link are in
					// place.
					added = true;
				
					// An existing Associations dictionary on the entity is kept, but
					// Dictionary.Add throws ArgumentException if it already holds a
					// "LjvEcfConfigList" key.
					if (entity.Associations == null) 
						entity.Associations = new Dictionary<string, int[]>();
					// The entity stores all attached config positions in one array, the
					// counterpart of the single-index "LjvEcf" entries set on the configs.
					entity.Associations.Add("LjvEcfConfigList", relationIndices.ToArray());
			}
         
				
				
			// false means neither the collection nor any association was changed.
			return added;
		} 

#region Propriedades
        
		/// <summary>
        /// Get:  (Alias: CodigoPfj)
        /// </summary>
        [XmlAttribute]
		[DataMember(Name = @"CodigoPfj",  EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"Código da Filial", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroStringLength(18)]
		[FunctionalPoint(@"Precision[18:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Código da Filial)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{""CodigoPfj"" : ""Código da Filial"", ""NomeFantasiaApelido"" : ""Filial"", ""IdFilialPfj"" : ""ID""}];LookUpColumns[{""CodigoPfj"" : true, ""NomeFantasiaApelido"" : true, ""IdFilialPfj"" : false}];FilterDataKey[LJV_ECF.TBC_FILIAL.TBC_PFJ.CODIGO_PFJ];IsMeasure[false]")]		
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#CodigoPfj#false##18:0##Código da Filial#0#true##::LookUpTbcFilial##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Operacional.Loja.Apoio.BV.Ecf#IQueryable#CodigoPfj,NomeFantasiaApelido[CodigoPfj,NomeFantasiaApelido,IdFilialPfj]#IdFilialPfj[CodigoPfj=CodigoPfj,NomeFantasiaApelido=NomeFantasiaApelido]#true#false", EdmKey = @"LJV_ECF.TBC_FILIAL.TBC_PFJ.CODIGO_PFJ")]		public string CodigoPfj
        {
            get
            {
                return this._CodigoPfj;
            }
            set
            {
                // Setter pattern shared by the data properties: an equal value is ignored with no
                // validation and no events; otherwise ValidateProperty runs while the old value is
                // still in place, then the changing notification, the assignment and the changed
                // notification follow in that order. Strings compare by value here.
                if(this._CodigoPfj != value)
                {
                          this.ValidateProperty("CodigoPfj", value);
                         this.RaiseDataMemberChanging("CodigoPfj");
                        this._CodigoPfj = value;
                        this.RaiseDataMemberChanged("CodigoPfj");
                  }
            }
        }		
        
		/// <summary>
        /// Get: Código da Loja (Alias: CodLoja)
        /// </summary>
        [XmlAttribute]
		[DataMember(Name = @"CodLoja", IsRequired = true, EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"Código da Loja", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroStringLength(20)]
		[FunctionalPoint(@"Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Código da Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{""CodLoja"" : ""Código da Loja"", ""DescLoja"" : ""Loja"", ""IdBandeiraRede"" : ""Id Bandeira Rede"", ""IdLoja"" : ""ID""}];LookUpColumns[{""CodLoja"" : true, ""DescLoja"" : true, ""IdBandeiraRede"" : false, ""IdLoja"" : false}];FilterDataKey[LJV_ECF.LJV_LOJA.COD_LOJA];IsMeasure[false]")]		
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#CodLoja#false##20:0##Código da Loja#0#true##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Loja.Apoio.BV.Ecf#IQueryable#IdBandeiraRede[IdBandeiraRede]#CodLoja[IdBandeiraRede=IdBandeiraRede];DescLoja[IdBandeiraRede=IdBandeiraRede];IdLoja[IdBandeiraRede=IdBandeiraRede]#true#false", EdmKey = @"LJV_ECF.LJV_LOJA.COD_LOJA")]		public string CodLoja
        {
            get
            {
                return this._CodLoja;
            }
            set
            {
                // Same compare, validate and notify sequence as CodigoPfj; each call receives the
                // property name as a literal, so renaming the property means changing these
                // strings too.
                if(this._CodLoja != value)
                {
                          this.ValidateProperty("CodLoja", value);
                         this.RaiseDataMemberChanging("CodLoja");
                        this._CodLoja = value;
                        this.RaiseDataMemberChanged("CodLoja");
                  }
            }
        }		
        
		/// <summary>
        /// Get: Loja (Alias: DescLoja)
        /// </summary>
        [XmlAttribute]
		[DataMember(Name = @"DescLoja", IsRequired = true, EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"Loja", Description = @"", Order = 14, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodLoja];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{""CodLoja"" : ""Código da Loja"", ""DescLoja"" : ""Loja"", ""IdBandeiraRede"" : ""Id Bandeira Rede"", ""IdLoja"" : ""ID""}];LookUpColumns[{""CodLoja"" : true, ""DescLoja"" : true, ""IdBandeiraRede"" : false, ""IdLoja"" : false}];FilterDataKey[LJV_ECF.LJV_LOJA.DESC_LOJA];IsMeasure[false]")]		
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#DescLoja#false##60:0##Loja#1#true##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Loja.Apoio.BV.Ecf#IQueryable#IdBandeiraRede[IdBandeiraRede]#CodLoja[IdBandeiraRede=IdBandeiraRede];DescLoja[IdBandeiraRede=IdBandeiraRede];IdLoja[IdBandeiraRede=IdBandeiraRede]#true#false", EdmKey = @"LJV_ECF.LJV_LOJA.DESC_LOJA")]		public string DescLoja
        {
            get
            {
                return this._DescLoja;
            }
            set
            {
                // DescLoja, like CodLoja, has no map in CreateMetaDataMaps and changes only
                // through this setter.
                if(this._DescLoja != value)
                {
                          this.ValidateProperty("DescLoja", value);
                         this.RaiseDataMemberChanging("DescLoja");
                        this._DescLoja = value;
                        this.RaiseDataMemberChanged("DescLoja");
                  }
            }
        }		
        
		/// <summary>
        /// Get: Id Bandeira Rede (Alias: IdBandeiraRede)
        /// </summary>
        [XmlAttribute]
		[DataMember(Name = @"IdBandeiraRede",  EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"Id Bandeira Rede", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Id Bandeira Rede)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{""CodLoja"" : ""Código da Loja"", ""DescLoja"" : ""Loja"", ""IdBandeiraRede"" : ""Id Bandeira Rede"", ""IdLoja"" : ""ID""}];LookUpColumns[{""CodLoja"" : true, ""DescLoja"" : true, ""IdBandeiraRede"" : false, ""IdLoja"" : false}];FilterDataKey[LJV_ECF.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE];IsMeasure[false]")]		
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.Nullable<Int32>#IdBandeiraRede#false##12:0##Id Bandeira Rede#2#false##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Loja.Apoio.BV.Ecf#IQueryable#IdBandeiraRede[IdBandeiraRede]#CodLoja[IdBandeiraRede=IdBandeiraRede];DescLoja[IdBandeiraRede=IdBandeiraRede];IdLoja[IdBandeiraRede=IdBandeiraRede]#true#false", EdmKey = @"LJV_ECF.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]		public Nullable<int> IdBandeiraRede
        {
            get
            {
                return this._IdBandeiraRede;
            }
            set
            {
                // Comparing Nullable<int> with != lifts the comparison: assigning null over null
                // skips the whole setter body, while null over 7 counts as a change.
                if(this._IdBandeiraRede != value)
                {
                          this.ValidateProperty("IdBandeiraRede", value);
                         this.RaiseDataMemberChanging("IdBandeiraRede");
                        this._IdBandeiraRede = value;
                        this.RaiseDataMemberChanged("IdBandeiraRede");
                  }
            }
        }		
        
		/// <summary>
        /// Get: Código do Cadastro ECF (Alias: IdEcf)
        /// </summary>
        [XmlAttribute]
		[DataMember(Name = @"IdEcf", IsRequired = true, EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"Código do Cadastro ECF", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Key]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF.ID_ECF];IsMeasure[false]")]		
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_ECF.ID_ECF")]		public long IdEcf
        {
            get
            {
                return this._IdEcf;
            }
            set
            {
                // Changing the key after FillDetails does not reload the details, because
                // FillDetails fetches only while the collection is empty; the filter it builds
                // reads IdEcf at call time.
                if(this._IdEcf != value)
                {
                          this.ValidateProperty("IdEcf", value);
                         this.RaiseDataMemberChanging("IdEcf");
                        this._IdEcf = value;
                        this.RaiseDataMemberChanged("IdEcf");
                  }
            }
        }		
        
		/// <summary>
        /// Get: Id Filial Pfj (Alias: IdFilialPfj)
        /// </summary>
        [XmlAttribute]
		[DataMember(Name = @"IdFilialPfj", IsRequired = true, EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"Id Filial Pfj", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Id Filial Pfj)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{""CodigoPfj"" : ""Código da Filial"", ""NomeFantasiaApelido"" : ""Filial"", ""IdFilialPfj"" : ""ID""}];LookUpColumns[{""CodigoPfj"" : true, ""NomeFantasiaApelido"" : true, ""IdFilialPfj"" : false}];FilterDataKey[LJV_ECF.TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]		
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"Int32#IdFilialPfj#true##12:0##ID#2#false##::LookUpTbcFilial##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Operacional.Loja.Apoio.BV.Ecf#IQueryable#CodigoPfj,NomeFantasiaApelido[CodigoPfj,NomeFantasiaApelido,IdFilialPfj]#IdFilialPfj[CodigoPfj=CodigoPfj,NomeFantasiaApelido=NomeFantasiaApelido]#true#false", EdmKey = @"LJV_ECF.TBC_FILIAL.ID_FILIAL_PFJ")]		public int IdFilialPfj
        {
            get
            {
                return this._IdFilialPfj;
            }
            set
            {
                // This is the value mapped as the TBC_FILIAL foreign key; CodigoPfj and
                // NomeFantasiaApelido are separate properties that this setter does not touch.
                if(this._IdFilialPfj != value)
                {
                          this.ValidateProperty("IdFilialPfj", value);
                         this.RaiseDataMemberChanging("IdFilialPfj");
                        this._IdFilialPfj = value;
                        this.RaiseDataMemberChanged("IdFilialPfj");
                  }
            }
        }		
        
		/// <summary>
        /// Get: Id Loja (Alias: IdLoja)
        /// </summary>
        [XmlAttribute]
		[DataMember(Name = @"IdLoja", IsRequired = true, EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"Id Loja", Description = @"", Order = 24, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Id Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{""CodLoja"" : ""Código da Loja"", ""DescLoja"" : ""Loja"", ""IdBandeiraRede"" : ""Id Bandeira Rede"", ""IdLoja"" : ""ID""}];LookUpColumns[{""CodLoja"" : true, ""DescLoja"" : true, ""IdBandeiraRede"" : false, ""IdLoja"" : false}];FilterDataKey[LJV_ECF.LJV_LOJA.ID_LOJA];IsMeasure[false]")]		
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"Int32#IdLoja#true##12:0##ID#3#false##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Loja.Apoio.BV.Ecf#IQueryable#IdBandeiraRede[IdBandeiraRede]#CodLoja[IdBandeiraRede=IdBandeiraRede];DescLoja[IdBandeiraRede=IdBandeiraRede];IdLoja[IdBandeiraRede=IdBandeiraRede]#true#false", EdmKey = @"LJV_ECF.LJV_LOJA.ID_LOJA")]		public int IdLoja
        {
            get
            {
                return this._IdLoja;
            }
            set
            {
                // Likewise the LJV_LOJA foreign key value; CodLoja, DescLoja and IdBandeiraRede
                // are not adjusted when it changes.
                if(this._IdLoja != value)
                {
                          this.ValidateProperty("IdLoja", value);
                         this.RaiseDataMemberChanging("IdLoja");
                        this._IdLoja = value;
                        this.RaiseDataMemberChanged("IdLoja");
                  }
            }
        }		
        
		/// <summary>
        /// Get: Inativo (Alias: Inativo)
        /// </summary>
        [XmlAttribute]
		[DataMember(Name = @"Inativo", IsRequired = true, EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"Inativo", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF.INATIVO];IsMeasure[false]")]		
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_ECF.INATIVO")]		public bool Inativo
        {
            get
            {
                return this._Inativo;
            }
            set
            {
                // Assigning the flag it already holds raises nothing, so listeners see only real
                // transitions between true and false.
                if(this._Inativo != value)
                {
                          this.ValidateProperty("Inativo", value);
                         this.RaiseDataMemberChanging("Inativo");
                        this._Inativo = value;
                        this.RaiseDataMemberChanged("Inativo");
                  }
            }
        }		
        
		/// <summary>
        /// Get: Status (Alias: LxStatusRegistro)
        /// </summary>
        [XmlAttribute]
		[DataMember(Name = @"LxStatusRegistro", IsRequired = true, EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"Status", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_STATUS_REGISTRO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF.LX_STATUS_REGISTRO];IsMeasure[false]")]		
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_ECF.LX_STATUS_REGISTRO")]		public byte LxStatusRegistro
        {
            get
            {
                return this._LxStatusRegistro;
            }
            set
            {
                // This setter raises notifications only for LxStatusRegistro; LxStatusRegistroName
                // reads the status fresh on each access but raises no change event of its own.
                if(this._LxStatusRegistro != value)
                {
                          this.ValidateProperty("LxStatusRegistro", value);
                         this.RaiseDataMemberChanging("LxStatusRegistro");
                        this._LxStatusRegistro = value;
                        this.RaiseDataMemberChanged("LxStatusRegistro");
                  }
            }
        }		
        
		/// <summary>
        /// Get: Memória Fiscal Adicional (Alias: MfAdicional)
        /// </summary>
        [XmlAttribute]
		[DataMember(Name = @"MfAdicional",  EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"Memória Fiscal Adicional", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroStringLength(1)]
		[FunctionalPoint(@"Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF.MF_ADICIONAL];IsMeasure[false]")]		
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_ECF.MF_ADICIONAL")]		public string MfAdicional
        {
            get
            {
                return this._MfAdicional;
            }
            set
            {
                // string != treats null and the empty string as different, so switching between
                // them runs validation and raises both notifications.
                if(this._MfAdicional != value)
                {
                          this.ValidateProperty("MfAdicional", value);
                         this.RaiseDataMemberChanging("MfAdicional");
                        this._MfAdicional = value;
                        this.RaiseDataMemberChanged("MfAdicional");
                  }
            }
        }		
        
		/// <summary>
        /// Get: Modelo (Alias: Modelo)
        /// </summary>
        [XmlAttribute]
		[DataMember(Name = @"Modelo", IsRequired = true, EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"Modelo", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroStringLength(100)]
		[FunctionalPoint(@"Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF.MODELO];IsMeasure[false]")]		
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_ECF.MODELO")]		public string Modelo
        {
            get
            {
                return this._Modelo;
            }
            set
            {
                // Modelo is one of the columns mapped directly onto LJV_ECF in CreateMetaDataMaps,
                // together with Inativo, MfAdicional, NumeroSerie and LxStatusRegistro.
                if(this._Modelo != value)
                {
                          this.ValidateProperty("Modelo", value);
                         this.RaiseDataMemberChanging("Modelo");
                        this._Modelo = value;
                        this.RaiseDataMemberChanged("Modelo");
                  }
            }
        }		
        
		/// <summary>
        /// Get: Filial (Alias: NomeFantasiaApelido)
        /// </summary>
        [XmlAttribute]
		[DataMember(Name = @"NomeFantasiaApelido",  EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"Filial", Description = @"", Order = 27, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfj];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Filial)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{""CodigoPfj"" : ""Código da Filial"", ""NomeFantasiaApelido"" : ""Filial"", ""IdFilialPfj"" : ""ID""}];LookUpColumns[{""CodigoPfj"" : true, ""NomeFantasiaApelido"" : true, ""IdFilialPfj"" : false}];FilterDataKey[LJV_ECF.TBC_FILIAL.TBC_PFJ.NOME_FANTASIA_APELIDO];IsMeasure[false]")]		
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#NomeFantasiaApelido#false##60:0##Filial#1#true##::LookUpTbcFilial##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Operacional.Loja.Apoio.BV.Ecf#IQueryable#CodigoPfj,NomeFantasiaApelido[CodigoPfj,NomeFantasiaApelido,IdFilialPfj]#IdFilialPfj[CodigoPfj=CodigoPfj,NomeFantasiaApelido=NomeFantasiaApelido]#true#false", EdmKey = @"LJV_ECF.TBC_FILIAL.TBC_PFJ.NOME_FANTASIA_APELIDO")]		public string NomeFantasiaApelido
        {
            get
            {
                return this._NomeFantasiaApelido;
            }
            set
            {
                // Like CodigoPfj, this property has no map in CreateMetaDataMaps.
                if(this._NomeFantasiaApelido != value)
                {
                          this.ValidateProperty("NomeFantasiaApelido", value);
                         this.RaiseDataMemberChanging("NomeFantasiaApelido");
                        this._NomeFantasiaApelido = value;
                        this.RaiseDataMemberChanged("NomeFantasiaApelido");
                  }
            }
        }		
        
		/// <summary>
        /// Get: Número de Série (Alias: NumeroSerie)
        /// </summary>
        [XmlAttribute]
		[DataMember(Name = @"NumeroSerie", IsRequired = true, EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"Número de Série", Description = @"", Order = 6, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroStringLength(20)]
		[FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF.NUMERO_SERIE];IsMeasure[false]")]		
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_ECF.NUMERO_SERIE")]		public string NumeroSerie
        {
            get
            {
                return this._NumeroSerie;
            }
            set
            {
                if(this._NumeroSerie != value)
                {
                          this.ValidateProperty("NumeroSerie", value);
                         this.RaiseDataMemberChanging("NumeroSerie");
                        this._NumeroSerie = value;
                        this.RaiseDataMemberChanged("NumeroSerie");
                  }
            }
        }		
        
		/// <summary>
        /// Get: Código do Cadastro ECF (Tmp) (Alias: TemporaryIdEcf)
        /// </summary>
        [XmlAttribute]
		[DataMember(Name = @"TemporaryIdEcf", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"Código do Cadastro ECF (Tmp)", Description = @"Temporary Key", Order = 1, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
		public long TemporaryIdEcf
        {
            get
            {
				// When the IsNullOrEmpty extension reports the stored temporary key as empty, the
				// current _IdEcf is copied in before returning; once the stored value is no longer
				// reported empty, later changes to IdEcf are not picked up.
				if(this._TemporaryIdEcf.IsNullOrEmpty()) this._TemporaryIdEcf = this._IdEcf;
                return this._TemporaryIdEcf;
            }
            set
            {
                if(this._TemporaryIdEcf != value)
                {
                        // Unlike the data properties, this setter skips ValidateProperty and
                        // raises no change notifications.
                        this._TemporaryIdEcf = value;
                  }
            }
        }		
            
		// The Composition and Association attributes declare the configs as children joined on
		// IdEcf at both ends, the same field FillDetails filters by and AdjustHierarchyForSaving
		// matches on.
		[XmlIgnore]
		[XmlAttribute]
		[IncludeAttribute]
		[Display(AutoGenerateField = false)]
		[SoapIgnore]		
		[Composition]
		[Association("FK_LjvEcf_LjvEcfConfig","IdEcf", "IdEcf", IsForeignKey = false)]
		[DataMember(Name = @"LjvEcfConfigList", EmitDefaultValue = true)]
		public IEnumerable<LjvEcfConfig> LjvEcfConfigList 
		{
			get
			{
				// The created empty list is stored, so repeated reads return the same instance
				// until the setter replaces it, and every null test on this property in the class
				// sees a non-null collection.
				if (this._LjvEcfConfigList == null) 
					this._LjvEcfConfigList = new List<LjvEcfConfig>();
				return this._LjvEcfConfigList;
		
			}
			set
			{
				// IEnumerable is compared by reference: assigning the same instance is ignored,
				// while a different collection with equal contents still raises the change; this
				// setter calls RaisePropertyChanged and does no validation.
				if (this._LjvEcfConfigList != value)
				{
					this._LjvEcfConfigList = value;
					this.RaisePropertyChanged("LjvEcfConfigList");
				}
			}
		}
		#endregion
		
		#region Objetos de Lookup

         // Delegates to the LX_STATUS_REGISTRO domain type; LxStatusRegistroName looks up this
         // dictionary using the status byte's string form as the key.
         public Dictionary<string, string> GetLxStatusRegistroValues()
        {
            return LX_STATUS_REGISTRO.GetValues();
        }       

		#region Propriedades FK    
		

			    /// <summary>
        /// LxStatusRegistroName
        /// </summary>
        [XmlAttribute]
		[DataMember(Name = @"LxStatusRegistroName", IsRequired = false, EmitDefaultValue = true)]
		[Editable(false)]
		[Display(Name = @"Status", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]			
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]		public string LxStatusRegistroName
        {
            get
            {
				// The else branch handles every status that IsNull does not report as null; there
				// the key is the decimal text of the byte, so status 1 gives key "1".
				if(this.LxStatusRegistro.IsNull())
				{
					 _lxStatusRegistroName = string.Empty; 
				}
		
				else
				{
					var key = this.LxStatusRegistro.ToString();
					var Values = GetLxStatusRegistroValues();
        
					// A status with no entry in the dictionary yields an empty name rather than an
					// exception, since ContainsKey is checked before indexing.
					string value = Values.ContainsKey(key) ? Values[key] : string.Empty;
        
        
					// Definition of the name property
					if (value != _lxStatusRegistroName)
						_lxStatusRegistroName = value;
				}
			
                // Both branches leave the cache equal to the computed name before returning, so a
                // value stored through the setter is replaced on the next read and the result
                // always follows LxStatusRegistro.
                return _lxStatusRegistroName;
            }
            set
            {
                // Stores into the cache only, with no validation or notification, and the getter
                // overwrites it on the next read.
                _lxStatusRegistroName = value;
            }
        }
		
		#endregion 

		#endregion
		}
}
