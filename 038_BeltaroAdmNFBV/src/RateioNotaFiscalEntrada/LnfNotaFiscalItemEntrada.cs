/*
 * Represents one row of the LNF_NOTA_FISCAL_ITEM_ENTRADA table as a serializable domain entity,
 * together with its parent invoice and its child LnfNotaFiscalItemRateio rows. Each scalar
 * property sends a change through validation and then through changing and changed notifications;
 * the two navigation properties raise only a changed notification. LoadParent and FillDetails
 * query the RateioNotaFiscalEntradaDomainService with a serialized EntitySearch filter on a
 * foreign key. ResetDetails drops the loaded children so that a later FillDetails loads them
 * again, and GetFlatEntities walks the same child list. During a save, AdjustHierarchyForSaving
 * links unattached child entries in the change set to this item, and CreateMetaDataMaps tells the
 * EDM layer which property maps to which column.
 */
namespace Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.Collections.Generic;

    /// <summary>
    /// Object that represents the LNF_NOTA_FISCAL_ITEM_ENTRADA table.
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA", IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[Item];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdNotaFiscalItemEntrada];ReadOnly[false];Entities[LNF_NOTA_FISCAL_ITEM_ENTRADA:IdNotaFiscalItemEntrada|PRD_ITEM_FISCAL:IdItemFiscal|LCF_OPERACAO_FINALIDADE:IdOperacaoFinalidade];SubQueryInfo[Select 1 From #ParentAlias#.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA as #Alias#];EdmEntityName[LNF_NOTA_FISCAL_ITEM_ENTRADA];EntityRelations[LNF_NOTA_FISCAL_ENTRADA(LNF_NOTA_FISCAL_ENTRADA)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#CTB_CENTRO_RESULTADO(CTB_CENTRO_RESULTADO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#EMISSOR(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#GEO_PAIS(GEO_PAIS)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#LCF_AGRUPADOR_REGRA(LCF_AGRUPADOR_REGRA)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#MVD_DOCUMENTO_CLASSE(MVD_DOCUMENTO_CLASSE)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#DESTINATARIO(TBC_PFJ)#TBC_PFJ1(TBC_PFJ)#MVD_DOCUMENTO_SERIE(MVD_DOCUMENTO_SERIE)#TRANSPORTADORA(TBC_TRANSPORTADORA)#REDESPACHO(TBC_TRANSPORTADORA)#LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL_LISTA(LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL)#LCF_CLASSIF_FISCAL(LCF_CLASSIF_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_SERVICO(LCF_CLASSIFICACAO_SERVICO)#LCF_CLASSIF_FISCAL_SERVICO(LCF_CLASSIF_FISCAL_SERVICO)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#PRD_ITEM_FISCAL(PRD_ITEM_FISCAL)#LCF_COD_ESPECIFICADOR_ST(LCF_COD_ESPECIFICADOR_ST)#PRD_ITEM_FISCAL_INTEGRACAO_FISCAL_LISTA(PRD_ITEM_FISCAL_INTEGRACAO_FISCAL)#PRD_ITEM_FISCAL_NVE_LISTA(PRD_ITEM_FISCAL_NVE)#ATRIBUTO_1_S(LCF_NVE_ATRIBUTO)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#ATRIBUTO_2_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_3_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_4_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_5_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_6_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_7_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_8_S(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_1_S(LCF_NVE_ESPECIFICACAO)#LCF_NVE_ATRIBUTO(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_2_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_3_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_4_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_5_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_6_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_7_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_8_S(LCF_NVE_ESPECIFICACAO)#LCF_CODIGO_FISCAL_OPERACAO(LCF_CODIGO_FISCAL_OPERACAO)#LCF_CODIGO_FISCAL_OPERACAO1(LCF_CODIGO_FISCAL_OPERACAO)#LCF_CODIGO_BENEFICIO_FISCAL(LCF_CODIGO_BENEFICIO_FISCAL)#LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO_LISTA(LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO)];EdmParentEntityName[LNF_NOTA_FISCAL_ENTRADA];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LnfNotaFiscalItemEntrada")]
    public class LnfNotaFiscalItemEntrada: Entity
    {
        
        #region Fields

        // Backing fields for the column-mapped properties. The code here writes them only inside
        // their property setters, so validation and change notifications run for every change made
        // through this class.
        private string _CodItemFiscal;
        private string _DescItemFiscal;
        private Nullable<Int32> _ExIdItemFiscal;
        private Nullable<Int32> _IdItemFiscal;
        // Parent invoice key. LoadParent filters on it, and nothing here keeps the
        // _LnfNotaFiscalEntrada reference in step with it.
        private Int64 _IdNotaFiscalEntrada;
        // Primary key. FillDetails and AdjustHierarchyForSaving both select child rows by
        // comparing against this value.
        private Int64 _IdNotaFiscalItemEntrada;
        private Nullable<Int32> _IdOperacaoFinalidade;
        private Boolean _IndicaTotalNf;
        private Nullable<Decimal> _ValorAcrescimoItem;
        private Nullable<Decimal> _ValorAcrescimoNf;
        private Nullable<Decimal> _ValorDescontoItem;
        private Nullable<Decimal> _ValorDescontoNf;
        private Nullable<Decimal> _ValorDespesa;
        private Nullable<Decimal> _ValorFrete;
        private Nullable<Decimal> _ValorImpostoAgregado;
        private Nullable<Decimal> _ValorItem;
        private Nullable<Decimal> _ValorSeguro;
        private Nullable<Decimal> _ValorTotal;
        // Temporary key. The property getter fills it from _IdNotaFiscalItemEntrada on a read when
        // it is reported as empty.
        private Int64 _TemporaryIdNotaFiscalItemEntrada;
        // Parent invoice reference. It stays null until LoadParent runs or a caller assigns it.
        private LnfNotaFiscalEntrada _LnfNotaFiscalEntrada;
        // Child rateio rows. This field can be null, but the property getter swaps null for an
        // empty List, so only code that reads the field directly ever sees null.
        private IEnumerable<LnfNotaFiscalItemRateio> _LnfNotaFiscalItemRateioList;
        #endregion Fields
        
        #region Constructors

        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        public LnfNotaFiscalItemEntrada() : 
                this(true)
        {
        }
        
        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        /// <param name="setDefaults">Check if defaults value from database are to be set.</param>
        public LnfNotaFiscalItemEntrada(bool setDefaults)
        {
            // The parameterless constructor passes true, so a plain new instance starts with
            // ValorTotal = 0. Passing false leaves ValorTotal null, because the flag controls
            // nothing else.
            if (setDefaults)
            {
                // This goes through the property rather than the field. The field starts null and
                // 0 differs from null, so ValidateProperty and both notifications run during
                // construction.
                this.ValorTotal = 0;
			}
		}
        #endregion Constructors
        
        #region Methods

        /// <summary>
        /// Load parent (many to one) associated entity.
        /// </summary>
        /// <param name="context">Instance associated with database.</param>
        public void LoadParent(RateioNotaFiscalEntradaDomainService context)
        {
            // Builds a one-element search list whose single EntitySearch reads
            // LnfNotaFiscalEntrada.IdNotaFiscalEntrada == this.IdNotaFiscalEntrada. The three
            // expressions are added in attribute, operator, value order.
            var entitySearches  = new List<EntitySearch> ();
            var entitySearch = new EntitySearch("LnfNotaFiscalEntrada");
            entitySearch.Expressions.Add(new EntitySearchExpression (EntitySearchExpressionName.AttributeName, "IdNotaFiscalEntrada"));
            entitySearch.Expressions.Add(new EntitySearchExpression (EntitySearchExpressionName.Operator, "=="));
            // The value is read from the property at call time, so set IdNotaFiscalEntrada before
            // calling LoadParent.
            entitySearch.Expressions.Add(new EntitySearchExpression (EntitySearchExpressionName.AttributeValue, this.IdNotaFiscalEntrada));
            entitySearches.Add(entitySearch);
            // The domain service takes filters as a serialized string. The list is converted with
            // the same SerializationManager type that FillDetails uses to parse its input.
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);
            // The empty second argument fills the slot where FillDetails passes jEntitySearch to
            // the matching rateio query, and Select(r => r) is an identity projection.
            // FirstOrDefault gives null when no invoice matches. For example, with
            // IdNotaFiscalEntrada 5 and no invoice 5, a previously loaded parent is replaced by
            // null and a change notification is raised.
            this.LnfNotaFiscalEntrada = context.GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Flattens the entity instances belonging to this object graph.
        /// </summary>
        /// <returns>List containing entities instances that make up the hierarchy graph.</returns>
		public virtual List<object> GetFlatEntities()
        {
		    // This item always comes first in the result, followed by each child's own flattened
		    // graph in the order of the child list.
		    var entities = new List<object>{this};
		    // Reading the property never yields null, because its getter swaps null for an empty
		    // List, so the real test is Count() > 0. With no children the result is just [this].
		    if (this.LnfNotaFiscalItemRateioList != null && this.LnfNotaFiscalItemRateioList.Count() > 0)
		    {
		        foreach(var entity in this.LnfNotaFiscalItemRateioList)
		        {
		            // Each child's GetFlatEntities lets deeper levels add their entities. For two
		            // rateio children whose graphs hold only themselves, the result is [this, r1,
		            // r2].
		            entities.AddRange(entity.GetFlatEntities());
		        }
		    }
		    return entities;
		}

        /// <summary>
        /// Resets this object graph details. Usefull for object instances stored in session. To revert the reset, call the FillDetails method.
        /// </summary>
        public virtual void ResetDetails()
        {
            // The getter creates an empty List when the field is null, so this branch is entered
            // on every call.
            if (this.LnfNotaFiscalItemRateioList != null)
            {
                foreach(var entity in this.LnfNotaFiscalItemRateioList)
                {
                    // Children are reset before this level releases them, so their own details are
                    // dropped too.
                    entity.ResetDetails();
                }
                // Assigning null raises a change notification, because the getter has just put a
                // non-null list in the field. The next read returns a fresh empty List, which
                // FillDetails treats as not loaded and queries again.
                this.LnfNotaFiscalItemRateioList = null;
            }
        }

        /// <summary>
        /// Fills object graph details from context. Filter can be provided.
        /// </summary>
        /// <param name="context">Instance associated with database.</param>
        /// <param name="serializedEntitySearch">Serialized entity search to validate requests against composite keys</param>
        /// <param name="jEntitySearch">Entity search in Json</param>
        public virtual void FillDetails(RateioNotaFiscalEntradaDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, String[] viewNames = null, int take = 0)
        {
            // A null viewNames loads everything. Otherwise the children load only when the array
            // holds the exact, case-sensitive string "LnfNotaFiscalItemRateio", so an empty array
            // skips loading.
            if(viewNames == null || viewNames.Contains("LnfNotaFiscalItemRateio"))
            {
                // Filters supplied by the caller are kept, and the key filter is appended after
                // them, so the query is narrowed by both. When IsNullOrEmpty reports the string as
                // empty, the list starts empty.
                List<EntitySearch> entitySearches = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
                // The search targets LnfNotaFiscalItemRateio by name, and its attribute is the
                // child's foreign key to this item.
                var entitySearch = new EntitySearch("LnfNotaFiscalItemRateio");
                entitySearch.Expressions.Add(new EntitySearchExpression (EntitySearchExpressionName.AttributeName, "IdNotaFiscalItemEntrada"));
                entitySearch.Expressions.Add(new EntitySearchExpression (EntitySearchExpressionName.Operator, "=="));
                // The filter value is this item's primary key, so only rateio rows belonging to
                // this item come back.
                entitySearch.Expressions.Add(new EntitySearchExpression (EntitySearchExpressionName.AttributeValue, this.IdNotaFiscalItemEntrada));
                entitySearches.Add(entitySearch);
                // The combined list is serialized again because both context queries take the
                // filter as a string.
                var serializedEntitySearch2 = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);
                // Loading happens only when no children are present. A non-empty list, whether
                // loaded earlier or adopted during a save, is left as is, so call ResetDetails
                // first to force a reload after changing the filter, viewNames or take.
                if(this.LnfNotaFiscalItemRateioList == null || this.LnfNotaFiscalItemRateioList.Count() == 0)
				{
					// A positive take calls the paged query with start 0 and take as the page
					// size; take 0 or less fetches every match through the no-associations query.
					// Both results are copied with ToArray, so enumerating the stored list later
					// does not run the query again.
					if(take > 0)
						this.LnfNotaFiscalItemRateioList = context.GetPagedLnfNotaFiscalItemRateio(serializedEntitySearch2, 0, take, jEntitySearch).ToArray();
					else
						this.LnfNotaFiscalItemRateioList = context.GetLnfNotaFiscalItemRateioByEntitySearchNoAssociations(serializedEntitySearch2, jEntitySearch).Select(r => r).ToArray();
				}
            }
        }

        /// <summary>Callback method invoked when saving operations occur to adjust entities hierarchy based on changed entries.</summary>
		/// <param name="entity">ChangeSetEntry that represents the current entity being saved.</param>
		/// <param name="changeSet">ChangeSet that contains all operations being made.</param>
		/// <returns>True if any change was made, otherwise False.</returns>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			// Runs for one change-set entry, entity, which is expected to hold this item. Returns
			// true only when it adopted child rows.
			bool wasChanged = false;
			// An entry is adopted only if it holds a rateio with no parent reference, has null
			// Associations and OriginalAssociations, and has an IdNotaFiscalItemEntrada equal to
			// this item's key. Entries already linked, or pointing at another item, are skipped.
			// ToList fixes the selection before those entries are changed below.
			var toBeAdopted = changeSet.ChangeSetEntries.Where(e => { return (e.Entity is LnfNotaFiscalItemRateio) && ((LnfNotaFiscalItemRateio)e.Entity).LnfNotaFiscalItemEntrada == null && e.Associations == null && e.OriginalAssociations == null && ((LnfNotaFiscalItemRateio)e.Entity).IdNotaFiscalItemEntrada == this.IdNotaFiscalItemEntrada; }).ToList();
			// Adoption happens only when this item has no children yet. If it already has one,
			// matching unattached entries stay unlinked and false is returned. The getter never
			// returns null, so Count() cannot meet a null list here.
			if(toBeAdopted.Count > 0 && this.LnfNotaFiscalItemRateioList.Count() == 0)
			{
				// The adopted entities, kept in change-set order, become the child list as a List
				// and replace the empty one.
				this.LnfNotaFiscalItemRateioList = toBeAdopted.Select(e => (LnfNotaFiscalItemRateio)e.Entity).ToList();
				var associations = new List<int>();
				// Associations are stored as positions in ChangeSetEntries. IndexOf returns -1 if
				// entity is not in this change set.
				var thisIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				// Each adopted entry is linked both ways: by object reference on the entity and by
				// index in the association maps.
				foreach(var item in toBeAdopted)
				{
					// The child's own position is collected for the parent side of the link.
					associations.Add(changeSet.ChangeSetEntries.IndexOf(item));
					((LnfNotaFiscalItemRateio)item.Entity).LnfNotaFiscalItemEntrada = this;
					// This replaces the child's Associations, which the filter above already
					// required to be null, with a map pointing back at thisIndex.
					item.Associations = new Dictionary<String, Int32[]>();
					((Dictionary<String, Int32[]>)item.Associations).Add("LnfNotaFiscalItemEntrada", new []{ thisIndex});
				}
				// From here on the method reports a change, even if the parent entry's map is only
				// created now.
				wasChanged = true;
				// The parent's map is created only when absent. An existing map must be a
				// Dictionary<String, Int32[]>, and Add throws if it already has a
				// "LnfNotaFiscalItemRateioList" key. Example: this item at index 0 and unattached
				// entries at 1 and 3 give each child {"LnfNotaFiscalItemEntrada": [0]} and this
				// entry {"LnfNotaFiscalItemRateioList": [1, 3]}.
				if(entity.Associations == null)
					entity.Associations = new Dictionary<String, Int32[]>();
				((Dictionary<String, Int32[]>)entity.Associations).Add("LnfNotaFiscalItemRateioList", associations.ToArray());
			}
			return wasChanged;
		}

		/// <summary>
		/// Creates the meta data maps for the EDM entity.
		/// </summary>
		/// <returns>The list of metadata elements.</returns>
		public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starts from the base class's list and then adds to, or creates, the entry for this
			// entity.
			var metaDatas = base.CreateMetaDataMaps();
			// The entry is found by its qualified entity-set name. If several match, the first is
			// used.
			var metaData = metaDatas.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA").FirstOrDefault();
			if (metaData == null)
			{
				// A missing entry is created with CheckExistence false, typed to the
				// LNF_NOTA_FISCAL_ITEM_ENTRADA EDM class, and appended to the list that is
				// returned.
				metaData = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_ITEM_ENTRADA), QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA" };
				metaDatas.Add(metaData);
			}
			// Each map pairs a property of this class (Source) with a column (Target) under an
			// EdmKey equal to that property's BeltaroPublicationField key. The thirteen plain
			// columns from here to VALOR_IMPOSTO_AGREGADO keep this table's set name and relation,
			// and none is a key or a foreign key.
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ITEM", Source = "ValorItem", Target = "VALOR_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_FRETE", Source = "ValorFrete", Target = "VALOR_FRETE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_SEGURO", Source = "ValorSeguro", Target = "VALOR_SEGURO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESPESA", Source = "ValorDespesa", Target = "VALOR_DESPESA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.COD_ITEM_FISCAL", Source = "CodItemFiscal", Target = "COD_ITEM_FISCAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.INDICA_TOTAL_NF", Source = "IndicaTotalNf", Target = "INDICA_TOTAL_NF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.DESC_ITEM_FISCAL", Source = "DescItemFiscal", Target = "DESC_ITEM_FISCAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.EX_ID_ITEM_FISCAL", Source = "ExIdItemFiscal", Target = "EX_ID_ITEM_FISCAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESCONTO_NF", Source = "ValorDescontoNf", Target = "VALOR_DESCONTO_NF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ACRESCIMO_NF", Source = "ValorAcrescimoNf", Target = "VALOR_ACRESCIMO_NF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESCONTO_ITEM", Source = "ValorDescontoItem", Target = "VALOR_DESCONTO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ACRESCIMO_ITEM", Source = "ValorAcrescimoItem", Target = "VALOR_ACRESCIMO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_IMPOSTO_AGREGADO", Source = "ValorImpostoAgregado", Target = "VALOR_IMPOSTO_AGREGADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA" });
			// This is the only map with IsKey true, and it matches the [Key] property and the
			// PrimaryKeys value on the class attribute.
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA", Source = "IdNotaFiscalItemEntrada", Target = "ID_NOTA_FISCAL_ITEM_ENTRADA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA" });
			// The three foreign-key maps (IsFK true) carry the referenced entity set and relation
			// name instead of this table's. Their EdmKeys hold the relation path, and
			// ID_NOTA_FISCAL_ENTRADA is the column LoadParent filters on.
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.PRD_ITEM_FISCAL.ID_ITEM_FISCAL", Source = "IdItemFiscal", Target = "ID_ITEM_FISCAL", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.PRD_ITEM_FISCAL", RelationPropertyName = "PRD_ITEM_FISCAL" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA", Source = "IdNotaFiscalEntrada", Target = "ID_NOTA_FISCAL_ENTRADA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE", Source = "IdOperacaoFinalidade", Target = "ID_OPERACAO_FINALIDADE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_OPERACAO_FINALIDADE", RelationPropertyName = "LCF_OPERACAO_FINALIDADE" });
			// ValorTotal and TemporaryIdNotaFiscalItemEntrada get no map, so only seventeen
			// properties are tied to columns. The maps are appended again on every call.
			return metaDatas;
		}
        #endregion Methods
        
        #region Properties
        // Fiscal item code of up to 60 characters, per BeltaroStringLength. Its functional-point
        // string allows null.
        [DataMember(Name="CodItemFiscal", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.COD_ITEM_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.COD_ITEM_FISCAL")]
        [BeltaroStringLength(60)]
        [Display(Name = "Código do Item Fiscal", Description = "", Order=3, AutoGenerateField=true, GroupName = "")]
        public string CodItemFiscal
        {
            get
            {
                // The getter has no side effects, unlike the temporary-key getter further down.
                return this._CodItemFiscal;
            }
            set
            {
                // String != compares contents, so assigning an equal string does nothing: no
                // validation and no notifications.
                if (this._CodItemFiscal != value)
                {
                    // Lança exceção caso o valor seja incompatível
                    this.ValidateProperty("CodItemFiscal", value);
                    // Validation runs before the changing notification, so if ValidateProperty
                    // throws, the field keeps its old value and no listener hears of the attempt.
                    // The changed notification fires only after the field holds the new value.
                    this.RaiseDataMemberChanging("CodItemFiscal");
                    this._CodItemFiscal = value;
                    this.RaiseDataMemberChanged("CodItemFiscal");
                }
            }
        }
        
        // Required description of up to 120 characters. IsRequired on the DataMember makes
        // data-contract deserialization reject input that omits it, and the functional-point
        // string marks it as not null.
        [DataMember(Name="DescItemFiscal", IsRequired = true, EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint(@"Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.DESC_ITEM_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.DESC_ITEM_FISCAL")]
        [BeltaroStringLength(120)]
        [Display(Name = "Item Fiscal", Description = "", Order=5, AutoGenerateField=true, GroupName = "")]
        public string DescItemFiscal
        {
            get
            {
                return this._DescItemFiscal;
            }
            set
            {
                // Same compare, validate, notify order as CodItemFiscal, so unchanged strings skip
                // every step.
                if (this._DescItemFiscal != value)
                {
                    // Lança exceção caso o valor seja incompatível
                    this.ValidateProperty("DescItemFiscal", value);
                    this.RaiseDataMemberChanging("DescItemFiscal");
                    this._DescItemFiscal = value;
                    this.RaiseDataMemberChanged("DescItemFiscal");
                }
            }
        }
        
        // Nullable integer for EX_ID_ITEM_FISCAL. Nullable != treats two nulls as equal and null
        // versus a value as different, so a change from null to 0 does run the setter.
        [DataMember(Name="ExIdItemFiscal", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.EX_ID_ITEM_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.EX_ID_ITEM_FISCAL")]
        [Display(Name = "Ex Id Item Fiscal", Description = "", Order=7, AutoGenerateField=false, GroupName = "")]
        public Nullable<Int32> ExIdItemFiscal
        {
            get
            {
                return this._ExIdItemFiscal;
            }
            set
            {
                if (this._ExIdItemFiscal != value)
                {
                    // Lança exceção caso o valor seja incompatível
                    this.ValidateProperty("ExIdItemFiscal", value);
                    this.RaiseDataMemberChanging("ExIdItemFiscal");
                    this._ExIdItemFiscal = value;
                    this.RaiseDataMemberChanged("ExIdItemFiscal");
                }
            }
        }
        
        // Foreign key to PRD_ITEM_FISCAL, per its EdmKey path. This class has no navigation
        // property for that entity, so only the ID is held here.
        [DataMember(Name="IdItemFiscal", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.PRD_ITEM_FISCAL.ID_ITEM_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.PRD_ITEM_FISCAL.ID_ITEM_FISCAL")]
        [Display(Name = "Id Item Fiscal", Description = "", Order=6, AutoGenerateField=false, GroupName = "")]
        public Nullable<Int32> IdItemFiscal
        {
            get
            {
                return this._IdItemFiscal;
            }
            set
            {
                if (this._IdItemFiscal != value)
                {
                    // Lança exceção caso o valor seja incompatível
                    this.ValidateProperty("IdItemFiscal", value);
                    this.RaiseDataMemberChanging("IdItemFiscal");
                    this._IdItemFiscal = value;
                    this.RaiseDataMemberChanged("IdItemFiscal");
                }
            }
        }
        
        // Parent invoice key, required in data-contract deserialization. Changing it leaves the
        // LnfNotaFiscalEntrada reference as it was; call LoadParent again to fetch the matching
        // parent.
        [DataMember(Name="IdNotaFiscalEntrada", IsRequired = true, EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint(@"Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA")]
        [Display(Name = "Id Nota Fiscal Entrada", Description = "", Order=14, AutoGenerateField=false, GroupName = "")]
        public Int64 IdNotaFiscalEntrada
        {
            get
            {
                return this._IdNotaFiscalEntrada;
            }
            set
            {
                if (this._IdNotaFiscalEntrada != value)
                {
                    // Lança exceção caso o valor seja incompatível
                    this.ValidateProperty("IdNotaFiscalEntrada", value);
                    this.RaiseDataMemberChanging("IdNotaFiscalEntrada");
                    this._IdNotaFiscalEntrada = value;
                    this.RaiseDataMemberChanged("IdNotaFiscalEntrada");
                }
            }
        }
        
        // Primary key, with IsAutomaticSequency true in its functional-point string. Child rows
        // are matched on this value, and TemporaryIdNotaFiscalItemEntrada copies it when read
        // while empty.
        [DataMember(Name="IdNotaFiscalItemEntrada", IsRequired = true, EmitDefaultValue=true)]
        [XmlAttribute()]
        [Key]
        [Editable(true)]
        [FunctionalPoint(@"Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA")]
        [Display(Name = "Id Nota Fiscal Item Entrada", Description = "", Order=9, AutoGenerateField=false, GroupName = "")]
        public Int64 IdNotaFiscalItemEntrada
        {
            get
            {
                return this._IdNotaFiscalItemEntrada;
            }
            set
            {
                // Changing the key after FillDetails does not reload the children; they keep
                // whatever was fetched for the old value.
                if (this._IdNotaFiscalItemEntrada != value)
                {
                    // Lança exceção caso o valor seja incompatível
                    this.ValidateProperty("IdNotaFiscalItemEntrada", value);
                    this.RaiseDataMemberChanging("IdNotaFiscalItemEntrada");
                    this._IdNotaFiscalItemEntrada = value;
                    this.RaiseDataMemberChanged("IdNotaFiscalItemEntrada");
                }
            }
        }
        
        // Nullable foreign key to LCF_OPERACAO_FINALIDADE, per its EdmKey path, with no navigation
        // property in this class.
        [DataMember(Name="IdOperacaoFinalidade", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE")]
        [Display(Name = "Id Operacao Finalidade", Description = "", Order=2, AutoGenerateField=false, GroupName = "")]
        public Nullable<Int32> IdOperacaoFinalidade
        {
            get
            {
                return this._IdOperacaoFinalidade;
            }
            set
            {
                if (this._IdOperacaoFinalidade != value)
                {
                    // Lança exceção caso o valor seja incompatível
                    this.ValidateProperty("IdOperacaoFinalidade", value);
                    this.RaiseDataMemberChanging("IdOperacaoFinalidade");
                    this._IdOperacaoFinalidade = value;
                    this.RaiseDataMemberChanged("IdOperacaoFinalidade");
                }
            }
        }
        
        // Non-nullable flag, so a new instance starts false. With EmitDefaultValue true, false is
        // still written when serializing.
        [DataMember(Name="IndicaTotalNf", IsRequired = true, EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.INDICA_TOTAL_NF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.INDICA_TOTAL_NF")]
        [Display(Name = "Indica Total Nf", Description = "", Order=13, AutoGenerateField=true, GroupName = "")]
        public Boolean IndicaTotalNf
        {
            get
            {
                return this._IndicaTotalNf;
            }
            set
            {
                // A Boolean compare means only a real flip, false to true or back, runs validation
                // and notifications.
                if (this._IndicaTotalNf != value)
                {
                    // Lança exceção caso o valor seja incompatível
                    this.ValidateProperty("IndicaTotalNf", value);
                    this.RaiseDataMemberChanging("IndicaTotalNf");
                    this._IndicaTotalNf = value;
                    this.RaiseDataMemberChanged("IndicaTotalNf");
                }
            }
        }
        
        // The nine nullable decimal amounts from here to ValorSeguro share one pattern: two
        // decimal places per Precision[15:2], N2 display format, null allowed, and the same
        // compare, validate, notify setter.
        [DataMember(Name="ValorAcrescimoItem", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint(@"Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ACRESCIMO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ACRESCIMO_ITEM")]
        [Display(Name = "Valor Acrescimo Item", Description = "", Order=23, AutoGenerateField=false, GroupName = "")]
        public Nullable<Decimal> ValorAcrescimoItem
        {
            get
            {
                return this._ValorAcrescimoItem;
            }
            set
            {
                // Decimal comparison is by value, so assigning 1.00m over 1.0m counts as no change
                // and the stored scale stays 1.0m.
                if (this._ValorAcrescimoItem != value)
                {
                    // Lança exceção caso o valor seja incompatível
                    this.ValidateProperty("ValorAcrescimoItem", value);
                    this.RaiseDataMemberChanging("ValorAcrescimoItem");
                    this._ValorAcrescimoItem = value;
                    this.RaiseDataMemberChanged("ValorAcrescimoItem");
                }
            }
        }
        
        // Maps to its own VALOR_ACRESCIMO_NF column, separate from the item-level surcharge above.
        [DataMember(Name="ValorAcrescimoNf", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint(@"Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ACRESCIMO_NF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ACRESCIMO_NF")]
        [Display(Name = "Valor Acrescimo Nf", Description = "", Order=24, AutoGenerateField=false, GroupName = "")]
        public Nullable<Decimal> ValorAcrescimoNf
        {
            get
            {
                return this._ValorAcrescimoNf;
            }
            set
            {
                if (this._ValorAcrescimoNf != value)
                {
                    // Lança exceção caso o valor seja incompatível
                    this.ValidateProperty("ValorAcrescimoNf", value);
                    this.RaiseDataMemberChanging("ValorAcrescimoNf");
                    this._ValorAcrescimoNf = value;
                    this.RaiseDataMemberChanged("ValorAcrescimoNf");
                }
            }
        }
        
        // Maps to VALOR_DESCONTO_ITEM, one of the two discount columns. The other is
        // ValorDescontoNf, and nothing here combines them.
        [DataMember(Name="ValorDescontoItem", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint(@"Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESCONTO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESCONTO_ITEM")]
        [Display(Name = "Valor Desconto Item", Description = "", Order=26, AutoGenerateField=false, GroupName = "")]
        public Nullable<Decimal> ValorDescontoItem
        {
            get
            {
                return this._ValorDescontoItem;
            }
            set
            {
                if (this._ValorDescontoItem != value)
                {
                    // Lança exceção caso o valor seja incompatível
                    this.ValidateProperty("ValorDescontoItem", value);
                    this.RaiseDataMemberChanging("ValorDescontoItem");
                    this._ValorDescontoItem = value;
                    this.RaiseDataMemberChanged("ValorDescontoItem");
                }
            }
        }
        
        // Null and 0 are distinct states here, so clearing the value to null runs the setter even
        // if it was 0.
        [DataMember(Name="ValorDescontoNf", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint(@"Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESCONTO_NF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESCONTO_NF")]
        [Display(Name = "Valor Desconto Nf", Description = "", Order=27, AutoGenerateField=false, GroupName = "")]
        public Nullable<Decimal> ValorDescontoNf
        {
            get
            {
                return this._ValorDescontoNf;
            }
            set
            {
                if (this._ValorDescontoNf != value)
                {
                    // Lança exceção caso o valor seja incompatível
                    this.ValidateProperty("ValorDescontoNf", value);
                    this.RaiseDataMemberChanging("ValorDescontoNf");
                    this._ValorDescontoNf = value;
                    this.RaiseDataMemberChanged("ValorDescontoNf");
                }
            }
        }
        
        // Maps to VALOR_DESPESA. This class never adds it to the other amounts, so any total is
        // worked out outside it.
        [DataMember(Name="ValorDespesa", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint(@"Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESPESA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESPESA")]
        [Display(Name = "Valor Despesa", Description = "", Order=28, AutoGenerateField=false, GroupName = "")]
        public Nullable<Decimal> ValorDespesa
        {
            get
            {
                return this._ValorDespesa;
            }
            set
            {
                if (this._ValorDespesa != value)
                {
                    // Lança exceção caso o valor seja incompatível
                    this.ValidateProperty("ValorDespesa", value);
                    this.RaiseDataMemberChanging("ValorDespesa");
                    this._ValorDespesa = value;
                    this.RaiseDataMemberChanged("ValorDespesa");
                }
            }
        }
        
        // Maps to VALOR_FRETE and is stored as given, with no rounding in the setter beyond what
        // validation enforces.
        [DataMember(Name="ValorFrete", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint(@"Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_FRETE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_FRETE")]
        [Display(Name = "Valor Frete", Description = "", Order=29, AutoGenerateField=false, GroupName = "")]
        public Nullable<Decimal> ValorFrete
        {
            get
            {
                return this._ValorFrete;
            }
            set
            {
                if (this._ValorFrete != value)
                {
                    // Lança exceção caso o valor seja incompatível
                    this.ValidateProperty("ValorFrete", value);
                    this.RaiseDataMemberChanging("ValorFrete");
                    this._ValorFrete = value;
                    this.RaiseDataMemberChanged("ValorFrete");
                }
            }
        }
        
        // Maps to VALOR_IMPOSTO_AGREGADO, with the same nullable decimal setter as its neighbours.
        [DataMember(Name="ValorImpostoAgregado", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint(@"Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_IMPOSTO_AGREGADO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_IMPOSTO_AGREGADO")]
        [Display(Name = "Valor Imposto Agregado", Description = "", Order=30, AutoGenerateField=false, GroupName = "")]
        public Nullable<Decimal> ValorImpostoAgregado
        {
            get
            {
                return this._ValorImpostoAgregado;
            }
            set
            {
                if (this._ValorImpostoAgregado != value)
                {
                    // Lança exceção caso o valor seja incompatível
                    this.ValidateProperty("ValorImpostoAgregado", value);
                    this.RaiseDataMemberChanging("ValorImpostoAgregado");
                    this._ValorImpostoAgregado = value;
                    this.RaiseDataMemberChanged("ValorImpostoAgregado");
                }
            }
        }
        
        // Unlike the other amounts, its functional-point string marks IsEditable false, and its
        // Display attribute sets AutoGenerateField true.
        [DataMember(Name="ValorItem", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint(@"Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ITEM")]
        [Display(Name = "Valor Item", Description = "", Order=32, AutoGenerateField=true, GroupName = "")]
        public Nullable<Decimal> ValorItem
        {
            get
            {
                return this._ValorItem;
            }
            set
            {
                if (this._ValorItem != value)
                {
                    // Lança exceção caso o valor seja incompatível
                    this.ValidateProperty("ValorItem", value);
                    this.RaiseDataMemberChanging("ValorItem");
                    this._ValorItem = value;
                    this.RaiseDataMemberChanged("ValorItem");
                }
            }
        }
        
        // Maps to VALOR_SEGURO and is the last of the nine column-mapped amounts.
        [DataMember(Name="ValorSeguro", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint(@"Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_SEGURO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_SEGURO")]
        [Display(Name = "Valor Seguro", Description = "", Order=35, AutoGenerateField=false, GroupName = "")]
        public Nullable<Decimal> ValorSeguro
        {
            get
            {
                return this._ValorSeguro;
            }
            set
            {
                if (this._ValorSeguro != value)
                {
                    // Lança exceção caso o valor seja incompatível
                    this.ValidateProperty("ValorSeguro", value);
                    this.RaiseDataMemberChanging("ValorSeguro");
                    this._ValorSeguro = value;
                    this.RaiseDataMemberChanged("ValorSeguro");
                }
            }
        }
        
        // The constructor sets it to 0, matching DefaultValue[0] in its functional-point string.
        // Its EdmKey and FilterDataKey are "0", it is excluded as a filter, CreateMetaDataMaps
        // gives it no column map, and nothing in this class sums the other amounts into it.
        [DataMember(Name="ValorTotal", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint(@"Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "0")]
        [Display(Name = "Valor Total", Description = "", Order=0, AutoGenerateField=true, GroupName = "")]
        public Nullable<Decimal> ValorTotal
        {
            get
            {
                return this._ValorTotal;
            }
            set
            {
                // The constructor's first assignment of 0 passes this guard because the field
                // starts null.
                if (this._ValorTotal != value)
                {
                    // Lança exceção caso o valor seja incompatível
                    this.ValidateProperty("ValorTotal", value);
                    this.RaiseDataMemberChanging("ValorTotal");
                    this._ValorTotal = value;
                    this.RaiseDataMemberChanged("ValorTotal");
                }
            }
        }
        
        // Temporary key named by TemporaryKeyName on the class attribute. Unlike the scalar
        // properties, it has no validation and raises no notifications.
        [DataMember(Name="TemporaryIdNotaFiscalItemEntrada", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Nota Fiscal Item Entrada (Tmp)", Description = "Temporary Key", Order=9, AutoGenerateField=false, GroupName = "")]
        public Int64 TemporaryIdNotaFiscalItemEntrada
        {
            get
			{
				// Reading has a side effect: when IsNullOrEmpty reports the field as unset, the
				// current primary key is copied in. Once it holds a value the extension treats as
				// set, later changes to IdNotaFiscalItemEntrada are no longer followed.
				if (_TemporaryIdNotaFiscalItemEntrada.IsNullOrEmpty())
					_TemporaryIdNotaFiscalItemEntrada = _IdNotaFiscalItemEntrada;
                return this._TemporaryIdNotaFiscalItemEntrada;
            }
            set
            {
                // The setter only stores the value, with no ValidateProperty call and no changing
                // or changed notification.
                if (this._TemporaryIdNotaFiscalItemEntrada != value)
                {
                    this._TemporaryIdNotaFiscalItemEntrada = value;
                }
            }
        }
        
        // Parent invoice navigation. XmlIgnore and SoapIgnore keep it out of XML and SOAP
        // serialization, while DataMember keeps it in data-contract serialization. The Association
        // pairs IdNotaFiscalEntrada on both sides, with this side holding the foreign key.
        [DataMember(Name="LnfNotaFiscalEntrada", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Include()]
        [Display(AutoGenerateField=false)]
        [XmlIgnore()]
        [SoapIgnore()]
        [Association("FK_LnfNotaFiscalEntrada_LnfNotaFiscalItemEntrada", "IdNotaFiscalEntrada", "IdNotaFiscalEntrada", IsForeignKey=true)]
        public LnfNotaFiscalEntrada LnfNotaFiscalEntrada
        {
            get
            {
                return this._LnfNotaFiscalEntrada;
            }
            set
            {
                // Compared by reference, so assigning another object with identical data still
                // counts as a change. Only RaisePropertyChanged runs; there is no validation and
                // no changing notification.
                if (!ReferenceEquals(this._LnfNotaFiscalEntrada, value))
                {
                    this._LnfNotaFiscalEntrada = value;
                    this.RaisePropertyChanged("LnfNotaFiscalEntrada");
                }
            }
        }
        
        // Child rows owned by this item through [Composition]. The Association ties their
        // IdNotaFiscalItemEntrada to this item's key, with the foreign key on the child side. The
        // stored object may be an array from FillDetails or a List from AdjustHierarchyForSaving,
        // so treat it only as IEnumerable.
        [XmlIgnore()]
        [DataMember(Name="LnfNotaFiscalItemRateioList", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Include()]
        [Composition()]
        [Display(AutoGenerateField=false)]
        [SoapIgnore()]
        [Association("FK_LnfNotaFiscalItemEntrada_LnfNotaFiscalItemRateio", "IdNotaFiscalItemEntrada", "IdNotaFiscalItemEntrada", IsForeignKey=false)]
        public IEnumerable<LnfNotaFiscalItemRateio> LnfNotaFiscalItemRateioList
        {
            get
            {
                // Lazily replaces null with an empty List, so readers never get null. This is why
                // the null checks in GetFlatEntities and ResetDetails always pass.
                if (this._LnfNotaFiscalItemRateioList == null)
                    this._LnfNotaFiscalItemRateioList = new List<LnfNotaFiscalItemRateio>();
                return this._LnfNotaFiscalItemRateioList;
            }
            set
            {
                // Reference comparison, as for the parent, so the null from ResetDetails or a new
                // array from FillDetails raises the notification.
                if (!ReferenceEquals(this._LnfNotaFiscalItemRateioList, value))
                {
                    this._LnfNotaFiscalItemRateioList = value;
                    this.RaisePropertyChanged("LnfNotaFiscalItemRateioList");
                }
            }
        }
        #endregion Properties
	}
}
