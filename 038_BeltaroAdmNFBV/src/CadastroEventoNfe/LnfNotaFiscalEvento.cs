/*
 * Represents one LNF_NOTA_FISCAL_EVENTO row as a server-side entity. It holds the row's own
 * columns, several read-only values taken from linked LNF_NOTA_FISCAL_SAIDA and
 * LNF_NOTA_FISCAL_TIPO_EVENTO rows, and two child collections. FillDetails loads one level of
 * children from CadastroEventoNfeDomainService, filtered by IdNotaFiscalEvento. GetFlatEntities
 * walks whatever is loaded into a single list with the parent first, and ResetDetails clears it
 * again. On submit, AdjustHierarchyForSaving links child change-set entries that arrived without
 * associations back to this parent by index, and OnSavingChanges stamps defaults on inserts.
 * CreateMetaDataMaps tells the data layer which properties are stored in which columns.
 */
namespace Beltaro.Adm.NF.BV.CadastroEventoNfe
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.Composition;
	using System.Data;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.ServiceModel.DomainServices.Server;
	using System.Xml.Serialization;
	using Beltaro.Data;
	using Beltaro.LinqExtensions;
	using Beltaro.Tools;

	/// <summary>
	///Nota fiscal de evento.
	/// </summary>
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "LNF_NOTA_FISCAL_EVENTO.ID_NOTA_FISCAL_EVENTO", IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LnfNotaFiscalEvento,LnfNotaFiscalEvento.LnfNotaFiscalItemEvento,LnfNotaFiscalEvento.LnfNotaFiscalItemSaida];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LNF_NOTA_FISCAL_EVENTO];EntityRelations[LNF_NOTA_FISCAL_SAIDA(LNF_NOTA_FISCAL_SAIDA)#TRANSPORTADORA(TBC_TRANSPORTADORA)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GEO_CEP(GEO_CEP)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#REDESPACHO(TBC_TRANSPORTADORA)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#CTB_CENTRO_RESULTADO(CTB_CENTRO_RESULTADO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#EMISSOR(TBC_PFJ)#DESTINATARIO(TBC_PFJ)#TBC_PFJ1(TBC_PFJ)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#MVD_DOCUMENTO_SERIE(MVD_DOCUMENTO_SERIE)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_PFJ_ENDERECO(TBC_PFJ_ENDERECO)#TBC_PFJ_ENDERECO1(TBC_PFJ_ENDERECO)#TBC_PFJ_ENDERECO2(TBC_PFJ_ENDERECO)#LNF_REGISTRO_EXPORTACAO(LNF_REGISTRO_EXPORTACAO)#LNF_DECLARACAO_EXPORTACAO(LNF_DECLARACAO_EXPORTACAO)#TBC_INTERMEDIADOR_TRANSACAO(TBC_INTERMEDIADOR_TRANSACAO)#LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL_LISTA(LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL)#LNF_NOTA_FISCAL_ENTRADA(LNF_NOTA_FISCAL_ENTRADA)#LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL_LISTA(LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL)#LNF_NOTA_FISCAL_TIPO_EVENTO(LNF_NOTA_FISCAL_TIPO_EVENTO)];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name = "LnfNotaFiscalEvento")]
	[Export(typeof(object))]
	[ExportMetadata("ImplementationName", "Beltaro.Adm.NF.BV.CadastroEventoNfe.LnfNotaFiscalEvento")]
	public partial class LnfNotaFiscalEvento : Entity
	{
		// Builds a flat list holding this entity and the entities below it, with the parent first.
		// Each child adds whatever its own GetFlatEntities returns, in collection order, and all
		// item-event subtrees come before all item-exit subtrees. For example, two
		// LnfNotaFiscalItemEvento children and one LnfNotaFiscalItemSaida child, each returning
		// only itself, give [this, evento1, evento2, saida1]. Nothing is fetched here; only
		// collections already loaded are walked, so FillDetails must run first if the children are
		// wanted.
		public virtual List<object> GetFlatEntities()
		{
			// A new list is made on every call, so callers can add to it or remove from it without
			// touching the entity's own collections.
			List<object> flatEntities = new List<object>();
			flatEntities.Add(this);
			// The property getter replaces a null backing field with an empty list, so the null
			// test passes once the property has been read and Count() is what decides. Count() on
			// a plain IEnumerable enumerates it to get the number.
			if(this.LnfNotaFiscalItemEventoList != null && this.LnfNotaFiscalItemEventoList.Count() > 0) 
			{
				foreach(LnfNotaFiscalItemEvento x in this.LnfNotaFiscalItemEventoList)
				{
					// AddRange keeps each child's own ordering. When the children follow the same
					// pattern, the whole result is a depth-first walk that lists each parent
					// before its descendants.
					flatEntities.AddRange(x.GetFlatEntities());
				}
			}
			// Runs the same walk for the item-exit collection, after the item-event collection is
			// finished.
			if(this.LnfNotaFiscalItemSaidaList != null && this.LnfNotaFiscalItemSaidaList.Count() > 0) 
			{
				foreach(LnfNotaFiscalItemSaida x in this.LnfNotaFiscalItemSaidaList)
				{
					flatEntities.AddRange(x.GetFlatEntities());
				}
			}
			// An entity with no loaded children returns a list with one element, itself.
			return flatEntities;
		}

		// Drops the loaded child collections. FillDetails skips any collection that already has
		// items, so this reset is what lets a later FillDetails query the children again. Each
		// child is reset before the reference to its collection is cleared, so anything loaded
		// under the children is released as well. Afterwards, reading either property returns a
		// new empty list rather than null, because of the lazy getter.
		public virtual void ResetDetails()
		{
			// Reading the property here creates an empty list when none was loaded, so this branch
			// is entered even for a collection that was never filled. Assigning null below then
			// raises a change notification for that collection as well.
			if (this.LnfNotaFiscalItemEventoList != null)
			{
				foreach (LnfNotaFiscalItemEvento x in this.LnfNotaFiscalItemEventoList) 
				{
					// Recurses into the child so that its own collections are cleared before this
					// parent lets go of it.
					x.ResetDetails();
				}
				// The setter compares the stored reference with null and raises PropertyChanged
				// when they differ. That is the case here, because the getter has just stored a
				// list object.
				this.LnfNotaFiscalItemEventoList = null;
			}
			// Same reset for the item-exit collection. It runs even if the item-event branch above
			// found nothing to reset.
			if (this.LnfNotaFiscalItemSaidaList != null)
			{
				foreach (LnfNotaFiscalItemSaida x in this.LnfNotaFiscalItemSaidaList) 
				{
					x.ResetDetails();
				}
				// After this assignment the next read of LnfNotaFiscalItemSaidaList creates and
				// stores a new empty list.
				this.LnfNotaFiscalItemSaidaList = null;
			}
		}

		// Loads one level of children for this event through the domain service. viewNames selects
		// the collections: null loads both, otherwise a collection is loaded only when its entity
		// name is in the array, so an empty array loads neither. serializedEntitySearch carries
		// extra search conditions in the SerializationManager string form, and the key filter
		// built here is added to them. jEntitySearch is passed to the service unchanged. take
		// limits the rows fetched per collection, and 0 or a negative value fetches all rows.
		public virtual void FillDetails(CadastroEventoNfeDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
		{
			// LINQ Contains over the string array uses default string equality, so the name must
			// match exactly, including case.
			if ((viewNames == null) || viewNames.Contains("LnfNotaFiscalItemEvento"))
			{
				// The caller's conditions are deserialized again for each collection, so the key
				// filter added for the item-event search never appears in the item-exit search. A
				// null or empty string starts from an empty condition list.
				List<EntitySearch> entitySearchLnfNotaFiscalItemEventoListDetail = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				// The search is named after the child entity, so the service applies it to
				// LnfNotaFiscalItemEvento rows.
				EntitySearch detailsEntitySearchLnfNotaFiscalItemEventoList = new EntitySearch("LnfNotaFiscalItemEvento");
				// The three expressions, in the order property, operator, value, form the
				// comparison IdNotaFiscalEvento == this event's key. For an event with key 42, the
				// search selects item-event rows whose IdNotaFiscalEvento is 42.
				detailsEntitySearchLnfNotaFiscalItemEventoList.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Property, "IdNotaFiscalEvento"));
				detailsEntitySearchLnfNotaFiscalItemEventoList.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Constant, "=="));
				// The key is read now, when the call runs. An event that still holds the default
				// key 0 therefore matches any children whose IdNotaFiscalEvento is also 0.
				detailsEntitySearchLnfNotaFiscalItemEventoList.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdNotaFiscalEvento));
				// Appended after any conditions the caller sent, so the key filter is the last
				// entry in the list passed to the service.
				entitySearchLnfNotaFiscalItemEventoListDetail.Add(detailsEntitySearchLnfNotaFiscalItemEventoList);
				// Turned back into the string form that the domain service query methods accept.
				string sEntitySearchLnfNotaFiscalItemEventoListDetail = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchLnfNotaFiscalItemEventoListDetail);

				// Items already present are kept, and the query runs only when the collection is
				// empty. Because the getter never returns null, Count() is what decides.
				// ResetDetails has to be called before this method can replace loaded items.
				if ((this.LnfNotaFiscalItemEventoList == null) || (this.LnfNotaFiscalItemEventoList.Count() == 0))
				{
					// With take 10 the paged query asks for the page starting at row 0 with at
					// most 10 rows. With take 0 the unpaged NoAssociations query returns every
					// matching row, and its identity Select simply feeds ToArray. Either way the
					// property ends up holding an array.
					if (take > 0)
						this.LnfNotaFiscalItemEventoList = context.GetPagedLnfNotaFiscalItemEvento(sEntitySearchLnfNotaFiscalItemEventoListDetail, 0, take, jEntitySearch).ToArray();
					else
						this.LnfNotaFiscalItemEventoList = context.GetLnfNotaFiscalItemEventoByEntitySearchNoAssociations(sEntitySearchLnfNotaFiscalItemEventoListDetail, jEntitySearch).Select(r => r).ToArray();
				}
			}
			// Same steps for the item-exit collection, using its own fresh copy of the caller's
			// conditions and its own key filter.
			if ((viewNames == null) || viewNames.Contains("LnfNotaFiscalItemSaida"))
			{
				// Deserialized separately from the item-event branch, so the two searches never
				// share a list instance.
				List<EntitySearch> entitySearchLnfNotaFiscalItemSaidaListDetail = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				// The search is named after LnfNotaFiscalItemSaida, so it is applied to that child
				// set.
				EntitySearch detailsEntitySearchLnfNotaFiscalItemSaidaList = new EntitySearch("LnfNotaFiscalItemSaida");
				// Builds the same three-part comparison, property IdNotaFiscalEvento, operator ==
				// and value this event's key, this time for item-exit rows.
				detailsEntitySearchLnfNotaFiscalItemSaidaList.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Property, "IdNotaFiscalEvento"));
				detailsEntitySearchLnfNotaFiscalItemSaidaList.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Constant, "=="));
				detailsEntitySearchLnfNotaFiscalItemSaidaList.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdNotaFiscalEvento));
				entitySearchLnfNotaFiscalItemSaidaListDetail.Add(detailsEntitySearchLnfNotaFiscalItemSaidaList);
				// Serialized even when the collection below is already filled and no query will
				// run.
				string sEntitySearchLnfNotaFiscalItemSaidaListDetail = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchLnfNotaFiscalItemSaidaListDetail);

				// Existing item-exit items are kept. The query runs only for an empty collection.
				if ((this.LnfNotaFiscalItemSaidaList == null) || (this.LnfNotaFiscalItemSaidaList.Count() == 0))
				{
					// take is applied the same way as for the item-event collection: a positive
					// value asks for one page from row 0, otherwise all matching rows are
					// returned.
					if (take > 0)
						this.LnfNotaFiscalItemSaidaList = context.GetPagedLnfNotaFiscalItemSaida(sEntitySearchLnfNotaFiscalItemSaidaListDetail, 0, take, jEntitySearch).ToArray();
					else
						this.LnfNotaFiscalItemSaidaList = context.GetLnfNotaFiscalItemSaidaByEntitySearchNoAssociations(sEntitySearchLnfNotaFiscalItemSaidaListDetail, jEntitySearch).Select(r => r).ToArray();
				}
			}
		}

		// Rebuilds parent-child links in a submitted change set when child entries arrive with no
		// association data. entity must be the entry in changeSet that holds this object, because
		// its position in ChangeSetEntries is what each child is pointed at. Returns true when at
		// least one of the two child collections was linked, and false when the change set was
		// left as it was.
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			// Set to true by either block below. Both blocks can run in the same call.
			bool result = false;
			// An entry qualifies when it holds an LnfNotaFiscalItemEvento, has no parent object,
			// has neither current nor original associations, and carries the same
			// IdNotaFiscalEvento as this event. Linking sets both the child's back-reference and
			// its Associations. Entries already linked, by this call or by another parent
			// processed earlier, therefore drop out of the filter. With several parent entries
			// sharing a key, the first one processed claims the matching children.
			List<ChangeSetEntry> unassociatedLnfNotaFiscalItemEventoEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalItemEvento && ((LnfNotaFiscalItemEvento)e.Entity).LnfNotaFiscalEvento == null && e.Associations == null && e.OriginalAssociations == null && ((LnfNotaFiscalItemEvento)e.Entity).IdNotaFiscalEvento == this.IdNotaFiscalEvento).ToList();
			// Linking happens only when this event has no item-event children yet. If it already
			// holds one or more, the qualifying entries are not adopted and keep their empty
			// associations.
			if ((unassociatedLnfNotaFiscalItemEventoEntries.Count() > 0) && (this.LnfNotaFiscalItemEventoList.Count() == 0))
			{
				// The collection becomes exactly the qualifying entities, in the order they appear
				// in the change set, stored as a List.
				this.LnfNotaFiscalItemEventoList = unassociatedLnfNotaFiscalItemEventoEntries.Select(e => (LnfNotaFiscalItemEvento)e.Entity).ToList();
	
				// Collects the change-set positions of the adopted children. They are recorded on
				// the parent entry at the end of the block.
				List<int> childrenIndexes = new List<int>();
				// The parent entry's position is looked up once and reused for every child. entity
				// has to be an entry of changeSet for this index to point at it.
				int currentEntityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				// Example: the parent entry is at index 0 and qualifying children are at indices 3
				// and 5. Each child gets Associations with "LnfNotaFiscalEvento" mapped to [0],
				// and the parent gets "LnfNotaFiscalItemEventoList" mapped to [3, 5].
				foreach(ChangeSetEntry r in unassociatedLnfNotaFiscalItemEventoEntries)
				{
					// Each child's own position is looked up in the full change set, not in the
					// filtered list, so the numbers match what the parent entry records.
					childrenIndexes.Add(changeSet.ChangeSetEntries.IndexOf(r));
					((LnfNotaFiscalItemEvento)r.Entity).LnfNotaFiscalEvento = this;
					// A new dictionary replaces the null Associations that the filter required.
					// Each child ends up with a single key pointing back to the parent's index.
					r.Associations = new Dictionary<string, int[]>();
					r.Associations.Add("LnfNotaFiscalEvento", new int[] { currentEntityIndex });
				}
				// Marks that the change set was modified, so the caller can see that associations
				// were added.
				result = true;
				// The parent's dictionary is created only when it is missing, and an existing one
				// is extended. Dictionary.Add throws ArgumentException if the parent entry already
				// holds the key "LnfNotaFiscalItemEventoList".
				if (entity.Associations == null)
					entity.Associations = new Dictionary<string, int[]>();
				// The key is the name of the collection property, and the value lists the child
				// positions in change-set order.
				entity.Associations.Add("LnfNotaFiscalItemEventoList", childrenIndexes.ToArray());
			}
			// The same filter for LnfNotaFiscalItemSaida entries. The two filters test different
			// types, so neither block changes which entries the other one picks.
			List<ChangeSetEntry> unassociatedLnfNotaFiscalItemSaidaEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalItemSaida && ((LnfNotaFiscalItemSaida)e.Entity).LnfNotaFiscalEvento == null && e.Associations == null && e.OriginalAssociations == null && ((LnfNotaFiscalItemSaida)e.Entity).IdNotaFiscalEvento == this.IdNotaFiscalEvento).ToList();
			// As with the item-event collection, the item-exit entries are adopted only when this
			// event has no item-exit children yet.
			if ((unassociatedLnfNotaFiscalItemSaidaEntries.Count() > 0) && (this.LnfNotaFiscalItemSaidaList.Count() == 0))
			{
				// The item-exit collection becomes the qualifying entities in change-set order.
				this.LnfNotaFiscalItemSaidaList = unassociatedLnfNotaFiscalItemSaidaEntries.Select(e => (LnfNotaFiscalItemSaida)e.Entity).ToList();
	
				// Child positions for the item-exit collection, kept separate from the item-event
				// positions gathered above.
				List<int> childrenIndexes = new List<int>();
				// Looked up again rather than reused, and it gives the same value as in the first
				// block, because ChangeSetEntries is not reordered here.
				int currentEntityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach(ChangeSetEntry r in unassociatedLnfNotaFiscalItemSaidaEntries)
				{
					// Each child's position in the full change set is recorded so the parent can
					// list it.
					childrenIndexes.Add(changeSet.ChangeSetEntries.IndexOf(r));
					((LnfNotaFiscalItemSaida)r.Entity).LnfNotaFiscalEvento = this;
					// Each adopted item-exit entry gets a fresh dictionary whose only key points
					// back to the parent, in the same form as the item-event children.
					r.Associations = new Dictionary<string, int[]>();
					r.Associations.Add("LnfNotaFiscalEvento", new int[] { currentEntityIndex });
				}
				// Either block setting result is enough for the method to report a change.
				result = true;
				// If the first block already created the parent's dictionary, this block adds a
				// second key to it, "LnfNotaFiscalItemSaidaList".
				if (entity.Associations == null)
					entity.Associations = new Dictionary<string, int[]>();
				// Dictionary.Add throws if this key is already present on the parent entry.
				entity.Associations.Add("LnfNotaFiscalItemSaidaList", childrenIndexes.ToArray());
			}
			// False means neither collection adopted any entry, either because no entry qualified
			// or because the collections were already filled.
			return result;
		}

		/// <summary>
		/// Cria os mapas de metadados da entidade.
		/// </summary>
		/// <returns>A lista de mapas.</returns>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starts from the maps supplied by the base class and adds this entity's entry to that
			// same list, so earlier entries are kept.
			List<EdmEntityMetaData> listToAdd = base.CreateMetaDataMaps();
			// Looks for an existing entry for the LNF_NOTA_FISCAL_EVENTO set, so that the property
			// maps below extend it instead of creating a second entry for the same set.
			EdmEntityMetaData entityMetaData = listToAdd.FirstOrDefault(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_EVENTO");
			if (entityMetaData == null)
			{
				// Created only when the base list has no entry for this set. It is tied to the
				// generated LNF_NOTA_FISCAL_EVENTO type, has CheckExistence false, and is appended
				// to the returned list.
				entityMetaData = new EdmEntityMetaData();
				entityMetaData.CheckExistence = false;
				entityMetaData.EdmEntityType = typeof(Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_EVENTO);
				entityMetaData.QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_EVENTO";
				listToAdd.Add(entityMetaData);
			}
			// Each map pairs a property of this class (Source) with a column (Target). The first
			// seven are plain columns of this table. DataEmissaoEvento is stored in DATA_EMISSAO,
			// so the property name and the column name differ. Properties that carry values from
			// the linked LNF_NOTA_FISCAL_SAIDA or LNF_NOTA_FISCAL_TIPO_EVENTO rows, such as
			// CodigoFilial, DescricaoEvento or NumeroNota, have no map here.
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_EVENTO.INATIVO", Source = "Inativo", Target = "INATIVO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_EVENTO", RelationPropertyName = "LNF_NOTA_FISCAL_EVENTO" });
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_EVENTO.DESCRICAO", Source = "Descricao", Target = "DESCRICAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_EVENTO", RelationPropertyName = "LNF_NOTA_FISCAL_EVENTO" });
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_EVENTO.DATA_EVENTO", Source = "DataEvento", Target = "DATA_EVENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_EVENTO", RelationPropertyName = "LNF_NOTA_FISCAL_EVENTO" });
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_EVENTO.DATA_EMISSAO", Source = "DataEmissaoEvento", Target = "DATA_EMISSAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_EVENTO", RelationPropertyName = "LNF_NOTA_FISCAL_EVENTO" });
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_EVENTO.DATA_INATIVACAO", Source = "DataInativacao", Target = "DATA_INATIVACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_EVENTO", RelationPropertyName = "LNF_NOTA_FISCAL_EVENTO" });
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_EVENTO.LX_STATUS_EVENTO", Source = "LxStatusEvento", Target = "LX_STATUS_EVENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_EVENTO", RelationPropertyName = "LNF_NOTA_FISCAL_EVENTO" });
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_EVENTO.PROTOCOLO_EVENTO", Source = "ProtocoloEvento", Target = "PROTOCOLO_EVENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_EVENTO", RelationPropertyName = "LNF_NOTA_FISCAL_EVENTO" });
			// The only map with IsKey true. This is the column FillDetails and
			// AdjustHierarchyForSaving use to match children.
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_EVENTO.ID_NOTA_FISCAL_EVENTO", Source = "IdNotaFiscalEvento", Target = "ID_NOTA_FISCAL_EVENTO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_EVENTO", RelationPropertyName = "LNF_NOTA_FISCAL_EVENTO" });
			// The last three maps are foreign keys (IsFK true), and their set names point at the
			// referenced tables, not at this one. OnSavingChanges turns a 0 into null on insert
			// for IdNotaFiscalSaida and IdNotaFiscalEntrada. IdTipoEvento is a non-nullable short
			// and is not changed there.
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_EVENTO.LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA", Source = "IdNotaFiscalSaida", Target = "ID_NOTA_FISCAL_SAIDA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA" });
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_EVENTO.LNF_NOTA_FISCAL_TIPO_EVENTO.ID_TIPO_EVENTO", Source = "IdTipoEvento", Target = "ID_TIPO_EVENTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_TIPO_EVENTO", RelationPropertyName = "LNF_NOTA_FISCAL_TIPO_EVENTO" });
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_EVENTO.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA", Source = "IdNotaFiscalEntrada", Target = "ID_NOTA_FISCAL_ENTRADA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA" });
			// Returns the base list, now including this entity's entry and its eleven property
			// maps.
			return listToAdd;
		}

		/// <summary>
		/// Método invocado ao salvar as alterações da instância.
		/// </summary>
		/// <param name="context">O contexto em que a lista foi submetida.</param>
		/// <param name="changeOperation">A operação que foi realizada.</param>
		public void OnSavingChanges(CadastroEventoNfeDomainService context, ChangeOperation changeOperation)
		{
			// Every assignment below runs only for inserts. Any other operation leaves the entity
			// as it was submitted.
			if (changeOperation == ChangeOperation.Insert)
			{
				// The emission date comes from the server's local clock at save time, replacing
				// any value the client sent.
				this.DataEmissaoEvento = DateTime.Now;
				// New events start with LxStatusEvento 1, whatever value was submitted.
				this.LxStatusEvento = 1;
				// Applied to the item-exit children only, not to the item-event children. The
				// getter makes sure a list object exists even when no children were sent.
				this.LnfNotaFiscalItemSaidaList.ClearProperties();
				// A foreign key of 0 is stored as null. An insert with IdNotaFiscalSaida 0 saves
				// no reference, while 57 is kept as it is. A null stays null, because null == 0 is
				// false for a nullable long. The next line does the same for IdNotaFiscalEntrada.
				if (this.IdNotaFiscalSaida == 0) this.IdNotaFiscalSaida = null;
				if (this.IdNotaFiscalEntrada == 0) this.IdNotaFiscalEntrada = null;
			}
		}

		// Shown with display order 1 and limited to 18 characters. The metadata marks it as not
		// editable and fills it from the LookUpLnfNotaFiscalSaida lookup, and its EdmKey reaches
		// the value through the linked row's TBC_FILIAL. It has no entry in CreateMetaDataMaps.
		[XmlAttribute]
		[DataMember(Name = "CodigoFilial", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Cód. Filial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
		[BeltaroStringLength(18)]
		[FunctionalPoint("Precision[18:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfNotaFiscalSaida];LookUpTitle[Seleção de (Cód. Filial)];LookUpQuery[executeLookUpLnfNotaFiscalSaida];LookUpFinalize[finalizeLookUpLnfNotaFiscalSaida];LookUpDisplayColumns[{\"IdNotaFiscalSaida\" : \"Id Nota Fiscal Saida\", \"NfDanfeChave\" : \"Nf Danfe Chave\", \"NfNumero\" : \"Nf Numero\", \"NfSerie\" : \"Nf Serie\", \"DataEmissao\" : \"Data Emissao\", \"Tipo\" : \"Tipo\", \"CodigoFilial\" : \"Codigo Filial\", \"NomeFilial\" : \"Nome Filial\", \"CodigoPfj\" : \"Codigo Pfj\", \"IdPfj\" : \"Id Pfj\", \"RazaoSocialNomeCompleto\" : \"Razao Social Nome Completo\", \"IdNotaFiscalEntrada\" : \"\"}];LookUpColumns[{\"IdNotaFiscalSaida\" : false, \"NfDanfeChave\" : true, \"NfNumero\" : true, \"NfSerie\" : true, \"DataEmissao\" : true, \"Tipo\" : true, \"CodigoFilial\" : true, \"NomeFilial\" : true, \"CodigoPfj\" : true, \"IdPfj\" : false, \"RazaoSocialNomeCompleto\" : true, \"IdNotaFiscalEntrada\" : false}];FilterDataKey[LNF_NOTA_FISCAL_EVENTO.LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.CODIGO_FILIAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#CodigoFilial#false##18:0##Codigo Filial#6#true##::LookUpLnfNotaFiscalSaida##false#false#LNF_NOTA_FISCAL_SAIDA#LNF_NOTA_FISCAL_SAIDA#Beltaro.Adm.NF.BV.CadastroEventoNfe#IQueryable#CodigoFilial,NomeFilial[CodigoFilial,NomeFilial]#IdNotaFiscalSaida[CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];NfDanfeChave[CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];NumeroNota[CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];Serie[CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];DataEmissaoNota[CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];TipoNota[IdNotaFiscalSaida=IdNotaFiscalSaida,NfDanfeChave=NfDanfeChave,NfNumero=NumeroNota,NfSerie=Serie,DataEmissao=DataEmissaoNota,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];IdNotaFiscalEntrada[IdNotaFiscalSaida=IdNotaFiscalSaida,NfDanfeChave=NfDanfeChave,NfNumero=NumeroNota,NfSerie=Serie,DataEmissao=DataEmissaoNota,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto]#true#false", EdmKey = "LNF_NOTA_FISCAL_EVENTO.LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.CODIGO_FILIAL")]
		public string CodigoFilial
		{
			// Returns the stored value with no lookup or computation.
			get
			{
				return this._CodigoFilial;
			}
			// Every scalar property in this class uses the same setter pattern. Notifications are
			// raised only when the value actually changes.
			set
			{
				// Setting an equal value does nothing: no validation and no notifications. Strings
				// compare by value, so an equal string from another source is also ignored.
				if (this._CodigoFilial != value)
				{
					// Validation sees the new value before the field changes, and the changing and
					// changed notifications surround the assignment in that order.
					this.ValidateProperty("CodigoFilial", value);
					this.RaiseDataMemberChanging("CodigoFilial");
					this._CodigoFilial = value;
					this.RaiseDataMemberChanged("CodigoFilial");
				}
			}
		}
		// Backing field for CodigoFilial. It is null until the property is set.
		private string _CodigoFilial;

		// Display order 4 and up to 18 characters. It is filled from the same
		// LookUpLnfNotaFiscalSaida lookup and reached through the linked row's DESTINATARIO. It
		// has no column map here, and nothing in this class writes it apart from its setter.
		[XmlAttribute]
		[DataMember(Name = "CodigoPfj", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Cód. Terceiro", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
		[BeltaroStringLength(18)]
		[FunctionalPoint("Precision[18:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfNotaFiscalSaida];LookUpTitle[Seleção de (Cód. Terceiro)];LookUpQuery[executeLookUpLnfNotaFiscalSaida];LookUpFinalize[finalizeLookUpLnfNotaFiscalSaida];LookUpDisplayColumns[{\"IdNotaFiscalSaida\" : \"Id Nota Fiscal Saida\", \"NfDanfeChave\" : \"Nf Danfe Chave\", \"NfNumero\" : \"Nf Numero\", \"NfSerie\" : \"Nf Serie\", \"DataEmissao\" : \"Data Emissao\", \"Tipo\" : \"Tipo\", \"CodigoFilial\" : \"Codigo Filial\", \"NomeFilial\" : \"Nome Filial\", \"CodigoPfj\" : \"Codigo Pfj\", \"IdPfj\" : \"Id Pfj\", \"RazaoSocialNomeCompleto\" : \"Razao Social Nome Completo\", \"IdNotaFiscalEntrada\" : \"\"}];LookUpColumns[{\"IdNotaFiscalSaida\" : false, \"NfDanfeChave\" : true, \"NfNumero\" : true, \"NfSerie\" : true, \"DataEmissao\" : true, \"Tipo\" : true, \"CodigoFilial\" : true, \"NomeFilial\" : true, \"CodigoPfj\" : true, \"IdPfj\" : false, \"RazaoSocialNomeCompleto\" : true, \"IdNotaFiscalEntrada\" : false}];FilterDataKey[LNF_NOTA_FISCAL_EVENTO.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.CODIGO_PFJ];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#CodigoPfj#false##18:0##Codigo Pfj#8#true##::LookUpLnfNotaFiscalSaida##false#false#LNF_NOTA_FISCAL_SAIDA#LNF_NOTA_FISCAL_SAIDA#Beltaro.Adm.NF.BV.CadastroEventoNfe#IQueryable#CodigoFilial,NomeFilial[CodigoFilial,NomeFilial]#IdNotaFiscalSaida[CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];NfDanfeChave[CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];NumeroNota[CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];Serie[CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];DataEmissaoNota[CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];TipoNota[IdNotaFiscalSaida=IdNotaFiscalSaida,NfDanfeChave=NfDanfeChave,NfNumero=NumeroNota,NfSerie=Serie,DataEmissao=DataEmissaoNota,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];IdNotaFiscalEntrada[IdNotaFiscalSaida=IdNotaFiscalSaida,NfDanfeChave=NfDanfeChave,NfNumero=NumeroNota,NfSerie=Serie,DataEmissao=DataEmissaoNota,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto]#true#false", EdmKey = "LNF_NOTA_FISCAL_EVENTO.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.CODIGO_PFJ")]
		public string CodigoPfj
		{
			get
			{
				return this._CodigoPfj;
			}
			set
			{
				// Equal strings leave the field and its notifications alone.
				if (this._CodigoPfj != value)
				{
					this.ValidateProperty("CodigoPfj", value);
					this.RaiseDataMemberChanging("CodigoPfj");
					this._CodigoPfj = value;
					this.RaiseDataMemberChanged("CodigoPfj");
				}
			}
		}
		private string _CodigoPfj;

		// Hidden from generated fields. Its value is stored in DATA_EMISSAO through
		// CreateMetaDataMaps, and OnSavingChanges overwrites it with the current time on insert.
		[XmlAttribute]
		[DataMember(Name = "DataEmissaoEvento", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Data Emissao", Description = "", Order = 1, AutoGenerateField = false, GroupName = "")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_EVENTO.DATA_EMISSAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_EVENTO.DATA_EMISSAO")]
		public DateTime? DataEmissaoEvento
		{
			get
			{
				return this._DataEmissaoEvento;
			}
			set
			{
				// Nullable comparison: null against null counts as equal, while null against any
				// date, or two different dates, counts as a change.
				if (this._DataEmissaoEvento != value)
				{
					this.ValidateProperty("DataEmissaoEvento", value);
					this.RaiseDataMemberChanging("DataEmissaoEvento");
					this._DataEmissaoEvento = value;
					this.RaiseDataMemberChanged("DataEmissaoEvento");
				}
			}
		}
		private DateTime? _DataEmissaoEvento;

		// A required data member that is filled from LookUpLnfNotaFiscalSaida. It has no column
		// map, so only the lookup supplies it, and the metadata excludes it as a filter.
		[XmlAttribute]
		[DataMember(Name = "DataEmissaoNota", IsRequired = true, EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Data Emissão", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLnfNotaFiscalSaida];LookUpTitle[Seleção de (Data Emissão)];LookUpQuery[executeLookUpLnfNotaFiscalSaida];LookUpFinalize[finalizeLookUpLnfNotaFiscalSaida];LookUpDisplayColumns[{\"IdNotaFiscalSaida\" : \"Id Nota Fiscal Saida\", \"NfDanfeChave\" : \"Nf Danfe Chave\", \"NfNumero\" : \"Nf Numero\", \"NfSerie\" : \"Nf Serie\", \"DataEmissao\" : \"Data Emissao\", \"Tipo\" : \"Tipo\", \"CodigoFilial\" : \"Codigo Filial\", \"NomeFilial\" : \"Nome Filial\", \"CodigoPfj\" : \"Codigo Pfj\", \"IdPfj\" : \"Id Pfj\", \"RazaoSocialNomeCompleto\" : \"Razao Social Nome Completo\", \"IdNotaFiscalEntrada\" : \"\"}];LookUpColumns[{\"IdNotaFiscalSaida\" : false, \"NfDanfeChave\" : true, \"NfNumero\" : true, \"NfSerie\" : true, \"DataEmissao\" : true, \"Tipo\" : true, \"CodigoFilial\" : true, \"NomeFilial\" : true, \"CodigoPfj\" : true, \"IdPfj\" : false, \"RazaoSocialNomeCompleto\" : true, \"IdNotaFiscalEntrada\" : false}];FilterDataKey[DateTime.Now];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<DateTime>#DataEmissao#false##10:0##Data Emissao#4#true##::LookUpLnfNotaFiscalSaida##false#false#LNF_NOTA_FISCAL_SAIDA#LNF_NOTA_FISCAL_SAIDA#Beltaro.Adm.NF.BV.CadastroEventoNfe#IQueryable#CodigoFilial,NomeFilial[CodigoFilial,NomeFilial]#IdNotaFiscalSaida[CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];NfDanfeChave[CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];NumeroNota[CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];Serie[CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];DataEmissaoNota[CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];TipoNota[IdNotaFiscalSaida=IdNotaFiscalSaida,NfDanfeChave=NfDanfeChave,NfNumero=NumeroNota,NfSerie=Serie,DataEmissao=DataEmissaoNota,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];IdNotaFiscalEntrada[IdNotaFiscalSaida=IdNotaFiscalSaida,NfDanfeChave=NfDanfeChave,NfNumero=NumeroNota,NfSerie=Serie,DataEmissao=DataEmissaoNota,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto]#true#false", EdmKey = "DateTime.Now")]
		public DateTime? DataEmissaoNota
		{
			get
			{
				return this._DataEmissaoNota;
			}
			set
			{
				// Uses the same nullable DateTime comparison as DataEmissaoEvento.
				if (this._DataEmissaoNota != value)
				{
					this.ValidateProperty("DataEmissaoNota", value);
					this.RaiseDataMemberChanging("DataEmissaoNota");
					this._DataEmissaoNota = value;
					this.RaiseDataMemberChanged("DataEmissaoNota");
				}
			}
		}
		private DateTime? _DataEmissaoNota;

		// Stored in DATA_EVENTO and shown with display order 2. The metadata marks it as not
		// editable. Nothing in this class assigns it apart from its setter.
		[XmlAttribute]
		[DataMember(Name = "DataEvento", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Data Evento", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_EVENTO.DATA_EVENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_EVENTO.DATA_EVENTO")]
		public DateTime? DataEvento
		{
			get
			{
				return this._DataEvento;
			}
			set
			{
				if (this._DataEvento != value)
				{
					this.ValidateProperty("DataEvento", value);
					this.RaiseDataMemberChanging("DataEvento");
					this._DataEvento = value;
					this.RaiseDataMemberChanged("DataEvento");
				}
			}
		}
		private DateTime? _DataEvento;

		// Hidden from generated fields and stored in DATA_INATIVACAO. It may be null. Nothing in
		// this class ties it to Inativo.
		[XmlAttribute]
		[DataMember(Name = "DataInativacao", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Data Inativacao", Description = "", Order = 3, AutoGenerateField = false, GroupName = "")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_EVENTO.DATA_INATIVACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_EVENTO.DATA_INATIVACAO")]
		public DateTime? DataInativacao
		{
			get
			{
				return this._DataInativacao;
			}
			set
			{
				if (this._DataInativacao != value)
				{
					this.ValidateProperty("DataInativacao", value);
					this.RaiseDataMemberChanging("DataInativacao");
					this._DataInativacao = value;
					this.RaiseDataMemberChanged("DataInativacao");
				}
			}
		}
		private DateTime? _DataInativacao;

		// Free text up to 8000 characters, stored in DESCRICAO.
		[XmlAttribute]
		[DataMember(Name = "Descricao", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Descricao", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
		[BeltaroStringLength(8000)]
		[FunctionalPoint("Precision[8000:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_EVENTO.DESCRICAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_EVENTO.DESCRICAO")]
		public string Descricao
		{
			get
			{
				return this._Descricao;
			}
			set
			{
				// Descricao follows the same setter rule: an equal string causes no validation and
				// no notification.
				if (this._Descricao != value)
				{
					this.ValidateProperty("Descricao", value);
					this.RaiseDataMemberChanging("Descricao");
					this._Descricao = value;
					this.RaiseDataMemberChanged("Descricao");
				}
			}
		}
		private string _Descricao;

		// A required value up to 250 characters, filled from LookUpLnfNotaFiscalTipoEvento, whose
		// display columns pair it with IdTipoEvento. It has no column map, so it is not written
		// back through this entity.
		[XmlAttribute]
		[DataMember(Name = "DescricaoEvento", IsRequired = true, EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Descricao Evento", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
		[BeltaroStringLength(250)]
		[FunctionalPoint("Precision[250:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfNotaFiscalTipoEvento];LookUpTitle[Seleção de (Descricao Evento)];LookUpQuery[executeLookUpLnfNotaFiscalTipoEvento];LookUpFinalize[finalizeLookUpLnfNotaFiscalTipoEvento];LookUpDisplayColumns[{\"DescricaoEvento\" : \"Descricao Evento\", \"IdTipoEvento\" : \"Id Tipo Evento\"}];LookUpColumns[{\"DescricaoEvento\" : true, \"IdTipoEvento\" : false}];FilterDataKey[LNF_NOTA_FISCAL_EVENTO.LNF_NOTA_FISCAL_TIPO_EVENTO.DESCRICAO_EVENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#DescricaoEvento#false##250:0##Descricao Evento#0#true##::LookUpLnfNotaFiscalTipoEvento##false#false#LNF_NOTA_FISCAL_TIPO_EVENTO#LNF_NOTA_FISCAL_TIPO_EVENTO#Beltaro.Adm.NF.BV.CadastroEventoNfe#IQueryable###true#false", EdmKey = "LNF_NOTA_FISCAL_EVENTO.LNF_NOTA_FISCAL_TIPO_EVENTO.DESCRICAO_EVENTO")]
		public string DescricaoEvento
		{
			get
			{
				return this._DescricaoEvento;
			}
			set
			{
				if (this._DescricaoEvento != value)
				{
					this.ValidateProperty("DescricaoEvento", value);
					this.RaiseDataMemberChanging("DescricaoEvento");
					this._DescricaoEvento = value;
					this.RaiseDataMemberChanged("DescricaoEvento");
				}
			}
		}
		private string _DescricaoEvento;

		// A nullable long foreign key to LNF_NOTA_FISCAL_ENTRADA, hidden from generated fields.
		// Its metadata lists it under the LookUpLnfNotaFiscalSaida lookup. On insert a value of 0
		// is turned into null before saving.
		[XmlAttribute]
		[DataMember(Name = "IdNotaFiscalEntrada", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Id Nota Fiscal Entrada", Description = "", Order = 15, AutoGenerateField = false, GroupName = "")]
		[FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfNotaFiscalSaida];LookUpTitle[Seleção de (Id Nota Fiscal Entrada)];LookUpQuery[executeLookUpLnfNotaFiscalSaida];LookUpFinalize[finalizeLookUpLnfNotaFiscalSaida];LookUpDisplayColumns[{\"IdNotaFiscalSaida\" : \"Id Nota Fiscal Saida\", \"NfDanfeChave\" : \"Nf Danfe Chave\", \"NfNumero\" : \"Nf Numero\", \"NfSerie\" : \"Nf Serie\", \"DataEmissao\" : \"Data Emissao\", \"Tipo\" : \"Tipo\", \"CodigoFilial\" : \"Codigo Filial\", \"NomeFilial\" : \"Nome Filial\", \"CodigoPfj\" : \"Codigo Pfj\", \"IdPfj\" : \"Id Pfj\", \"RazaoSocialNomeCompleto\" : \"Razao Social Nome Completo\", \"IdNotaFiscalEntrada\" : \"\"}];LookUpColumns[{\"IdNotaFiscalSaida\" : false, \"NfDanfeChave\" : true, \"NfNumero\" : true, \"NfSerie\" : true, \"DataEmissao\" : true, \"Tipo\" : true, \"CodigoFilial\" : true, \"NomeFilial\" : true, \"CodigoPfj\" : true, \"IdPfj\" : false, \"RazaoSocialNomeCompleto\" : true, \"IdNotaFiscalEntrada\" : false}];FilterDataKey[LNF_NOTA_FISCAL_EVENTO.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<long>#IdNotaFiscalEntrada#false##0###11#false##::LookUpLnfNotaFiscalSaida##false#false#LNF_NOTA_FISCAL_SAIDA#LNF_NOTA_FISCAL_SAIDA#Beltaro.Adm.NF.BV.CadastroEventoNfe#IQueryable#CodigoFilial,NomeFilial[CodigoFilial,NomeFilial]#IdNotaFiscalSaida[CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];NfDanfeChave[CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];NumeroNota[CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];Serie[CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];DataEmissaoNota[CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];TipoNota[IdNotaFiscalSaida=IdNotaFiscalSaida,NfDanfeChave=NfDanfeChave,NfNumero=NumeroNota,NfSerie=Serie,DataEmissao=DataEmissaoNota,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];IdNotaFiscalEntrada[IdNotaFiscalSaida=IdNotaFiscalSaida,NfDanfeChave=NfDanfeChave,NfNumero=NumeroNota,NfSerie=Serie,DataEmissao=DataEmissaoNota,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto]#true#false", EdmKey = "LNF_NOTA_FISCAL_EVENTO.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA")]
		public long? IdNotaFiscalEntrada
		{
			get
			{
				return this._IdNotaFiscalEntrada;
			}
			set
			{
				// Nullable comparison, so a change from null to 0 counts as a change and raises
				// notifications.
				if (this._IdNotaFiscalEntrada != value)
				{
					this.ValidateProperty("IdNotaFiscalEntrada", value);
					this.RaiseDataMemberChanging("IdNotaFiscalEntrada");
					this._IdNotaFiscalEntrada = value;
					this.RaiseDataMemberChanged("IdNotaFiscalEntrada");
				}
			}
		}
		private long? _IdNotaFiscalEntrada;

		// Primary key of the publication view and the only property marked [Key]. FillDetails
		// filters children by it and AdjustHierarchyForSaving matches change-set entries against
		// it. Its metadata marks it as an automatic sequence.
		[Key]
		[XmlAttribute]
		[DataMember(Name = "IdNotaFiscalEvento", IsRequired = true, EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Id Nota Fiscal Evento", Description = "", Order = 5, AutoGenerateField = false, GroupName = "")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_EVENTO.ID_NOTA_FISCAL_EVENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_EVENTO.ID_NOTA_FISCAL_EVENTO")]
		public long IdNotaFiscalEvento
		{
			get
			{
				return this._IdNotaFiscalEvento;
			}
			set
			{
				// Changing the key after the children are loaded does not update them, and
				// FillDetails does not reload a collection that already has items.
				if (this._IdNotaFiscalEvento != value)
				{
					this.ValidateProperty("IdNotaFiscalEvento", value);
					this.RaiseDataMemberChanging("IdNotaFiscalEvento");
					this._IdNotaFiscalEvento = value;
					this.RaiseDataMemberChanged("IdNotaFiscalEvento");
				}
			}
		}
		private long _IdNotaFiscalEvento;

		// A nullable long foreign key to LNF_NOTA_FISCAL_SAIDA, hidden from generated fields and
		// picked through LookUpLnfNotaFiscalSaida. On insert a value of 0 is turned into null
		// before saving.
		[XmlAttribute]
		[DataMember(Name = "IdNotaFiscalSaida", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Id Nota Fiscal Saida", Description = "", Order = 9, AutoGenerateField = false, GroupName = "")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfNotaFiscalSaida];LookUpTitle[Seleção de (Id Nota Fiscal Saida)];LookUpQuery[executeLookUpLnfNotaFiscalSaida];LookUpFinalize[finalizeLookUpLnfNotaFiscalSaida];LookUpDisplayColumns[{\"IdNotaFiscalSaida\" : \"Id Nota Fiscal Saida\", \"NfDanfeChave\" : \"Nf Danfe Chave\", \"NfNumero\" : \"Nf Numero\", \"NfSerie\" : \"Nf Serie\", \"DataEmissao\" : \"Data Emissao\", \"Tipo\" : \"Tipo\", \"CodigoFilial\" : \"Codigo Filial\", \"NomeFilial\" : \"Nome Filial\", \"CodigoPfj\" : \"Codigo Pfj\", \"IdPfj\" : \"Id Pfj\", \"RazaoSocialNomeCompleto\" : \"Razao Social Nome Completo\", \"IdNotaFiscalEntrada\" : \"\"}];LookUpColumns[{\"IdNotaFiscalSaida\" : false, \"NfDanfeChave\" : true, \"NfNumero\" : true, \"NfSerie\" : true, \"DataEmissao\" : true, \"Tipo\" : true, \"CodigoFilial\" : true, \"NomeFilial\" : true, \"CodigoPfj\" : true, \"IdPfj\" : false, \"RazaoSocialNomeCompleto\" : true, \"IdNotaFiscalEntrada\" : false}];FilterDataKey[LNF_NOTA_FISCAL_EVENTO.LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "long#IdNotaFiscalSaida#true##0:0##Id Nota Fiscal Saida#0#false##::LookUpLnfNotaFiscalSaida##false#false#LNF_NOTA_FISCAL_SAIDA#LNF_NOTA_FISCAL_SAIDA#Beltaro.Adm.NF.BV.CadastroEventoNfe#IQueryable#CodigoFilial,NomeFilial[CodigoFilial,NomeFilial]#IdNotaFiscalSaida[CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];NfDanfeChave[CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];NumeroNota[CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];Serie[CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];DataEmissaoNota[CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];TipoNota[IdNotaFiscalSaida=IdNotaFiscalSaida,NfDanfeChave=NfDanfeChave,NfNumero=NumeroNota,NfSerie=Serie,DataEmissao=DataEmissaoNota,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];IdNotaFiscalEntrada[IdNotaFiscalSaida=IdNotaFiscalSaida,NfDanfeChave=NfDanfeChave,NfNumero=NumeroNota,NfSerie=Serie,DataEmissao=DataEmissaoNota,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto]#true#false", EdmKey = "LNF_NOTA_FISCAL_EVENTO.LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA")]
		public long? IdNotaFiscalSaida
		{
			get
			{
				return this._IdNotaFiscalSaida;
			}
			set
			{
				// Nullable comparison: 0 and null count as different values here, even though
				// saving treats 0 as null.
				if (this._IdNotaFiscalSaida != value)
				{
					this.ValidateProperty("IdNotaFiscalSaida", value);
					this.RaiseDataMemberChanging("IdNotaFiscalSaida");
					this._IdNotaFiscalSaida = value;
					this.RaiseDataMemberChanged("IdNotaFiscalSaida");
				}
			}
		}
		private long? _IdNotaFiscalSaida;

		// A required int taken from the linked row's DESTINATARIO through
		// LookUpLnfNotaFiscalSaida. It is hidden from generated fields and has no column map.
		[XmlAttribute]
		[DataMember(Name = "IdPfj", IsRequired = true, EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Id Pfj", Description = "", Order = 15, AutoGenerateField = false, GroupName = "")]
		[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfNotaFiscalSaida];LookUpTitle[Seleção de (Id Pfj)];LookUpQuery[executeLookUpLnfNotaFiscalSaida];LookUpFinalize[finalizeLookUpLnfNotaFiscalSaida];LookUpDisplayColumns[{\"IdNotaFiscalSaida\" : \"Id Nota Fiscal Saida\", \"NfDanfeChave\" : \"Nf Danfe Chave\", \"NfNumero\" : \"Nf Numero\", \"NfSerie\" : \"Nf Serie\", \"DataEmissao\" : \"Data Emissao\", \"Tipo\" : \"Tipo\", \"CodigoFilial\" : \"Codigo Filial\", \"NomeFilial\" : \"Nome Filial\", \"CodigoPfj\" : \"Codigo Pfj\", \"IdPfj\" : \"Id Pfj\", \"RazaoSocialNomeCompleto\" : \"Razao Social Nome Completo\", \"IdNotaFiscalEntrada\" : \"\"}];LookUpColumns[{\"IdNotaFiscalSaida\" : false, \"NfDanfeChave\" : true, \"NfNumero\" : true, \"NfSerie\" : true, \"DataEmissao\" : true, \"Tipo\" : true, \"CodigoFilial\" : true, \"NomeFilial\" : true, \"CodigoPfj\" : true, \"IdPfj\" : false, \"RazaoSocialNomeCompleto\" : true, \"IdNotaFiscalEntrada\" : false}];FilterDataKey[LNF_NOTA_FISCAL_EVENTO.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.ID_PFJ];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "int#IdPfj#false##10:0##Id Pfj#9#false##::LookUpLnfNotaFiscalSaida##false#false#LNF_NOTA_FISCAL_SAIDA#LNF_NOTA_FISCAL_SAIDA#Beltaro.Adm.NF.BV.CadastroEventoNfe#IQueryable#CodigoFilial,NomeFilial[CodigoFilial,NomeFilial]#IdNotaFiscalSaida[CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];NfDanfeChave[CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];NumeroNota[CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];Serie[CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];DataEmissaoNota[CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];TipoNota[IdNotaFiscalSaida=IdNotaFiscalSaida,NfDanfeChave=NfDanfeChave,NfNumero=NumeroNota,NfSerie=Serie,DataEmissao=DataEmissaoNota,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];IdNotaFiscalEntrada[IdNotaFiscalSaida=IdNotaFiscalSaida,NfDanfeChave=NfDanfeChave,NfNumero=NumeroNota,NfSerie=Serie,DataEmissao=DataEmissaoNota,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto]#true#false", EdmKey = "LNF_NOTA_FISCAL_EVENTO.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.ID_PFJ")]
		public int IdPfj
		{
			get
			{
				return this._IdPfj;
			}
			set
			{
				if (this._IdPfj != value)
				{
					this.ValidateProperty("IdPfj", value);
					this.RaiseDataMemberChanging("IdPfj");
					this._IdPfj = value;
					this.RaiseDataMemberChanged("IdPfj");
				}
			}
		}
		private int _IdPfj;

		// A required short foreign key to LNF_NOTA_FISCAL_TIPO_EVENTO, hidden and picked through
		// LookUpLnfNotaFiscalTipoEvento. It cannot be null, so it defaults to 0 and is not
		// converted on insert.
		[XmlAttribute]
		[DataMember(Name = "IdTipoEvento", IsRequired = true, EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Id Tipo Evento", Description = "", Order = 3, AutoGenerateField = false, GroupName = "")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfNotaFiscalTipoEvento];LookUpTitle[Seleção de (Id Tipo Evento)];LookUpQuery[executeLookUpLnfNotaFiscalTipoEvento];LookUpFinalize[finalizeLookUpLnfNotaFiscalTipoEvento];LookUpDisplayColumns[{\"DescricaoEvento\" : \"Descricao Evento\", \"IdTipoEvento\" : \"Id Tipo Evento\"}];LookUpColumns[{\"DescricaoEvento\" : true, \"IdTipoEvento\" : false}];FilterDataKey[LNF_NOTA_FISCAL_EVENTO.LNF_NOTA_FISCAL_TIPO_EVENTO.ID_TIPO_EVENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "short#IdTipoEvento#true##0:0##Id Tipo Evento#1#false##::LookUpLnfNotaFiscalTipoEvento##false#false#LNF_NOTA_FISCAL_TIPO_EVENTO#LNF_NOTA_FISCAL_TIPO_EVENTO#Beltaro.Adm.NF.BV.CadastroEventoNfe#IQueryable###true#false", EdmKey = "LNF_NOTA_FISCAL_EVENTO.LNF_NOTA_FISCAL_TIPO_EVENTO.ID_TIPO_EVENTO")]
		public short IdTipoEvento
		{
			get
			{
				return this._IdTipoEvento;
			}
			set
			{
				if (this._IdTipoEvento != value)
				{
					this.ValidateProperty("IdTipoEvento", value);
					this.RaiseDataMemberChanging("IdTipoEvento");
					this._IdTipoEvento = value;
					this.RaiseDataMemberChanged("IdTipoEvento");
				}
			}
		}
		private short _IdTipoEvento;

		// Stored in INATIVO, hidden from generated fields, and false until it is set.
		[XmlAttribute]
		[DataMember(Name = "Inativo", IsRequired = true, EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Inativo", Description = "", Order = 6, AutoGenerateField = false, GroupName = "")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_EVENTO.INATIVO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_EVENTO.INATIVO")]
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
		private bool _Inativo;

		// A nullable byte stored in LX_STATUS_EVENTO, so values range from 0 to 255.
		// OnSavingChanges sets it to 1 on insert, and nothing here changes it afterwards.
		[XmlAttribute]
		[DataMember(Name = "LxStatusEvento", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Lx Status Evento", Description = "", Order = 7, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_EVENTO.LX_STATUS_EVENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_EVENTO.LX_STATUS_EVENTO")]
		public byte? LxStatusEvento
		{
			get
			{
				return this._LxStatusEvento;
			}
			set
			{
				// Nullable comparison: setting 1 over an existing 1 raises nothing.
				if (this._LxStatusEvento != value)
				{
					this.ValidateProperty("LxStatusEvento", value);
					this.RaiseDataMemberChanging("LxStatusEvento");
					this._LxStatusEvento = value;
					this.RaiseDataMemberChanged("LxStatusEvento");
				}
			}
		}
		private byte? _LxStatusEvento;

		// Up to 50 characters, shown with display order 29, and taken from the linked
		// LNF_NOTA_FISCAL_SAIDA row through its lookup. It has no column map.
		[XmlAttribute]
		[DataMember(Name = "NfDanfeChave", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Chave da Nota Fiscal", Description = "", Order = 29, AutoGenerateField = true, GroupName = "")]
		[BeltaroStringLength(50)]
		[FunctionalPoint("Precision[50:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfNotaFiscalSaida];LookUpTitle[Seleção de (Chave da Nota Fiscal)];LookUpQuery[executeLookUpLnfNotaFiscalSaida];LookUpFinalize[finalizeLookUpLnfNotaFiscalSaida];LookUpDisplayColumns[{\"IdNotaFiscalSaida\" : \"Id Nota Fiscal Saida\", \"NfDanfeChave\" : \"Nf Danfe Chave\", \"NfNumero\" : \"Nf Numero\", \"NfSerie\" : \"Nf Serie\", \"DataEmissao\" : \"Data Emissao\", \"Tipo\" : \"Tipo\", \"CodigoFilial\" : \"Codigo Filial\", \"NomeFilial\" : \"Nome Filial\", \"CodigoPfj\" : \"Codigo Pfj\", \"IdPfj\" : \"Id Pfj\", \"RazaoSocialNomeCompleto\" : \"Razao Social Nome Completo\", \"IdNotaFiscalEntrada\" : \"\"}];LookUpColumns[{\"IdNotaFiscalSaida\" : false, \"NfDanfeChave\" : true, \"NfNumero\" : true, \"NfSerie\" : true, \"DataEmissao\" : true, \"Tipo\" : true, \"CodigoFilial\" : true, \"NomeFilial\" : true, \"CodigoPfj\" : true, \"IdPfj\" : false, \"RazaoSocialNomeCompleto\" : true, \"IdNotaFiscalEntrada\" : false}];FilterDataKey[LNF_NOTA_FISCAL_EVENTO.LNF_NOTA_FISCAL_SAIDA.NF_DANFE_CHAVE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#NfDanfeChave#false##50:0##Nf Danfe Chave#1#true##::LookUpLnfNotaFiscalSaida##false#false#LNF_NOTA_FISCAL_SAIDA#LNF_NOTA_FISCAL_SAIDA#Beltaro.Adm.NF.BV.CadastroEventoNfe#IQueryable#CodigoFilial,NomeFilial[CodigoFilial,NomeFilial]#IdNotaFiscalSaida[CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];NfDanfeChave[CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];NumeroNota[CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];Serie[CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];DataEmissaoNota[CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];TipoNota[IdNotaFiscalSaida=IdNotaFiscalSaida,NfDanfeChave=NfDanfeChave,NfNumero=NumeroNota,NfSerie=Serie,DataEmissao=DataEmissaoNota,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];IdNotaFiscalEntrada[IdNotaFiscalSaida=IdNotaFiscalSaida,NfDanfeChave=NfDanfeChave,NfNumero=NumeroNota,NfSerie=Serie,DataEmissao=DataEmissaoNota,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto]#true#false", EdmKey = "LNF_NOTA_FISCAL_EVENTO.LNF_NOTA_FISCAL_SAIDA.NF_DANFE_CHAVE")]
		public string NfDanfeChave
		{
			get
			{
				return this._NfDanfeChave;
			}
			set
			{
				if (this._NfDanfeChave != value)
				{
					this.ValidateProperty("NfDanfeChave", value);
					this.RaiseDataMemberChanging("NfDanfeChave");
					this._NfDanfeChave = value;
					this.RaiseDataMemberChanged("NfDanfeChave");
				}
			}
		}
		private string _NfDanfeChave;

		// Up to 60 characters. It is taken from the linked row's TBC_FILIAL through
		// LookUpLnfNotaFiscalSaida, the same lookup that fills CodigoFilial, and it has no column
		// map.
		[XmlAttribute]
		[DataMember(Name = "NomeFilial", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Nome Filial", Description = "", Order = 8, AutoGenerateField = true, GroupName = "")]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfNotaFiscalSaida];LookUpTitle[Seleção de (Nome Filial)];LookUpQuery[executeLookUpLnfNotaFiscalSaida];LookUpFinalize[finalizeLookUpLnfNotaFiscalSaida];LookUpDisplayColumns[{\"IdNotaFiscalSaida\" : \"Id Nota Fiscal Saida\", \"NfDanfeChave\" : \"Nf Danfe Chave\", \"NfNumero\" : \"Nf Numero\", \"NfSerie\" : \"Nf Serie\", \"DataEmissao\" : \"Data Emissao\", \"Tipo\" : \"Tipo\", \"CodigoFilial\" : \"Codigo Filial\", \"NomeFilial\" : \"Nome Filial\", \"CodigoPfj\" : \"Codigo Pfj\", \"IdPfj\" : \"Id Pfj\", \"RazaoSocialNomeCompleto\" : \"Razao Social Nome Completo\", \"IdNotaFiscalEntrada\" : \"\"}];LookUpColumns[{\"IdNotaFiscalSaida\" : false, \"NfDanfeChave\" : true, \"NfNumero\" : true, \"NfSerie\" : true, \"DataEmissao\" : true, \"Tipo\" : true, \"CodigoFilial\" : true, \"NomeFilial\" : true, \"CodigoPfj\" : true, \"IdPfj\" : false, \"RazaoSocialNomeCompleto\" : true, \"IdNotaFiscalEntrada\" : false}];FilterDataKey[LNF_NOTA_FISCAL_EVENTO.LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.NOME_FILIAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#NomeFilial#false##60:0##Nome Filial#7#true##::LookUpLnfNotaFiscalSaida##false#false#LNF_NOTA_FISCAL_SAIDA#LNF_NOTA_FISCAL_SAIDA#Beltaro.Adm.NF.BV.CadastroEventoNfe#IQueryable#CodigoFilial,NomeFilial[CodigoFilial,NomeFilial]#IdNotaFiscalSaida[CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];NfDanfeChave[CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];NumeroNota[CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];Serie[CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];DataEmissaoNota[CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];TipoNota[IdNotaFiscalSaida=IdNotaFiscalSaida,NfDanfeChave=NfDanfeChave,NfNumero=NumeroNota,NfSerie=Serie,DataEmissao=DataEmissaoNota,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];IdNotaFiscalEntrada[IdNotaFiscalSaida=IdNotaFiscalSaida,NfDanfeChave=NfDanfeChave,NfNumero=NumeroNota,NfSerie=Serie,DataEmissao=DataEmissaoNota,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto]#true#false", EdmKey = "LNF_NOTA_FISCAL_EVENTO.LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.NOME_FILIAL")]
		public string NomeFilial
		{
			get
			{
				return this._NomeFilial;
			}
			set
			{
				if (this._NomeFilial != value)
				{
					this.ValidateProperty("NomeFilial", value);
					this.RaiseDataMemberChanging("NomeFilial");
					this._NomeFilial = value;
					this.RaiseDataMemberChanged("NomeFilial");
				}
			}
		}
		private string _NomeFilial;

		// A nullable long filled from LookUpLnfNotaFiscalSaida. The metadata excludes it as a
		// filter, and it has no column map.
		[XmlAttribute]
		[DataMember(Name = "NumeroNota", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Nº Nota Fiscal", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLnfNotaFiscalSaida];LookUpTitle[Seleção de (Nº Nota Fiscal)];LookUpQuery[executeLookUpLnfNotaFiscalSaida];LookUpFinalize[finalizeLookUpLnfNotaFiscalSaida];LookUpDisplayColumns[{\"IdNotaFiscalSaida\" : \"Id Nota Fiscal Saida\", \"NfDanfeChave\" : \"Nf Danfe Chave\", \"NfNumero\" : \"Nf Numero\", \"NfSerie\" : \"Nf Serie\", \"DataEmissao\" : \"Data Emissao\", \"Tipo\" : \"Tipo\", \"CodigoFilial\" : \"Codigo Filial\", \"NomeFilial\" : \"Nome Filial\", \"CodigoPfj\" : \"Codigo Pfj\", \"IdPfj\" : \"Id Pfj\", \"RazaoSocialNomeCompleto\" : \"Razao Social Nome Completo\", \"IdNotaFiscalEntrada\" : \"\"}];LookUpColumns[{\"IdNotaFiscalSaida\" : false, \"NfDanfeChave\" : true, \"NfNumero\" : true, \"NfSerie\" : true, \"DataEmissao\" : true, \"Tipo\" : true, \"CodigoFilial\" : true, \"NomeFilial\" : true, \"CodigoPfj\" : true, \"IdPfj\" : false, \"RazaoSocialNomeCompleto\" : true, \"IdNotaFiscalEntrada\" : false}];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<long>#NfNumero#false##0##Nf Numero#2#true##::LookUpLnfNotaFiscalSaida##false#false#LNF_NOTA_FISCAL_SAIDA#LNF_NOTA_FISCAL_SAIDA#Beltaro.Adm.NF.BV.CadastroEventoNfe#IQueryable#CodigoFilial,NomeFilial[CodigoFilial,NomeFilial]#IdNotaFiscalSaida[CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];NfDanfeChave[CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];NumeroNota[CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];Serie[CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];DataEmissaoNota[CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];TipoNota[IdNotaFiscalSaida=IdNotaFiscalSaida,NfDanfeChave=NfDanfeChave,NfNumero=NumeroNota,NfSerie=Serie,DataEmissao=DataEmissaoNota,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];IdNotaFiscalEntrada[IdNotaFiscalSaida=IdNotaFiscalSaida,NfDanfeChave=NfDanfeChave,NfNumero=NumeroNota,NfSerie=Serie,DataEmissao=DataEmissaoNota,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto]#true#false", EdmKey = "0")]
		public long? NumeroNota
		{
			get
			{
				return this._NumeroNota;
			}
			set
			{
				if (this._NumeroNota != value)
				{
					this.ValidateProperty("NumeroNota", value);
					this.RaiseDataMemberChanging("NumeroNota");
					this._NumeroNota = value;
					this.RaiseDataMemberChanged("NumeroNota");
				}
			}
		}
		private long? _NumeroNota;

		// Up to 50 characters, stored in PROTOCOLO_EVENTO. The metadata marks it as not editable
		// in the grid.
		[XmlAttribute]
		[DataMember(Name = "ProtocoloEvento", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Protocolo Evento", Description = "", Order = 8, AutoGenerateField = true, GroupName = "")]
		[BeltaroStringLength(50)]
		[FunctionalPoint("Precision[50:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_EVENTO.PROTOCOLO_EVENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_EVENTO.PROTOCOLO_EVENTO")]
		public string ProtocoloEvento
		{
			get
			{
				return this._ProtocoloEvento;
			}
			set
			{
				if (this._ProtocoloEvento != value)
				{
					this.ValidateProperty("ProtocoloEvento", value);
					this.RaiseDataMemberChanging("ProtocoloEvento");
					this._ProtocoloEvento = value;
					this.RaiseDataMemberChanged("ProtocoloEvento");
				}
			}
		}
		private string _ProtocoloEvento;

		// Up to 120 characters, taken from the linked row's DESTINATARIO through
		// LookUpLnfNotaFiscalSaida. It has no column map.
		[XmlAttribute]
		[DataMember(Name = "RazaoSocialNomeCompleto", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Terceiro", Description = "", Order = 34, AutoGenerateField = true, GroupName = "")]
		[BeltaroStringLength(120)]
		[FunctionalPoint("Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfNotaFiscalSaida];LookUpTitle[Seleção de (Terceiro)];LookUpQuery[executeLookUpLnfNotaFiscalSaida];LookUpFinalize[finalizeLookUpLnfNotaFiscalSaida];LookUpDisplayColumns[{\"IdNotaFiscalSaida\" : \"Id Nota Fiscal Saida\", \"NfDanfeChave\" : \"Nf Danfe Chave\", \"NfNumero\" : \"Nf Numero\", \"NfSerie\" : \"Nf Serie\", \"DataEmissao\" : \"Data Emissao\", \"Tipo\" : \"Tipo\", \"CodigoFilial\" : \"Codigo Filial\", \"NomeFilial\" : \"Nome Filial\", \"CodigoPfj\" : \"Codigo Pfj\", \"IdPfj\" : \"Id Pfj\", \"RazaoSocialNomeCompleto\" : \"Razao Social Nome Completo\", \"IdNotaFiscalEntrada\" : \"\"}];LookUpColumns[{\"IdNotaFiscalSaida\" : false, \"NfDanfeChave\" : true, \"NfNumero\" : true, \"NfSerie\" : true, \"DataEmissao\" : true, \"Tipo\" : true, \"CodigoFilial\" : true, \"NomeFilial\" : true, \"CodigoPfj\" : true, \"IdPfj\" : false, \"RazaoSocialNomeCompleto\" : true, \"IdNotaFiscalEntrada\" : false}];FilterDataKey[LNF_NOTA_FISCAL_EVENTO.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#RazaoSocialNomeCompleto#false##120:0##Razao Social Nome Completo#10#true##::LookUpLnfNotaFiscalSaida##false#false#LNF_NOTA_FISCAL_SAIDA#LNF_NOTA_FISCAL_SAIDA#Beltaro.Adm.NF.BV.CadastroEventoNfe#IQueryable#CodigoFilial,NomeFilial[CodigoFilial,NomeFilial]#IdNotaFiscalSaida[CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];NfDanfeChave[CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];NumeroNota[CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];Serie[CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];DataEmissaoNota[CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];TipoNota[IdNotaFiscalSaida=IdNotaFiscalSaida,NfDanfeChave=NfDanfeChave,NfNumero=NumeroNota,NfSerie=Serie,DataEmissao=DataEmissaoNota,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];IdNotaFiscalEntrada[IdNotaFiscalSaida=IdNotaFiscalSaida,NfDanfeChave=NfDanfeChave,NfNumero=NumeroNota,NfSerie=Serie,DataEmissao=DataEmissaoNota,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto]#true#false", EdmKey = "LNF_NOTA_FISCAL_EVENTO.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO")]
		public string RazaoSocialNomeCompleto
		{
			get
			{
				return this._RazaoSocialNomeCompleto;
			}
			set
			{
				if (this._RazaoSocialNomeCompleto != value)
				{
					this.ValidateProperty("RazaoSocialNomeCompleto", value);
					this.RaiseDataMemberChanging("RazaoSocialNomeCompleto");
					this._RazaoSocialNomeCompleto = value;
					this.RaiseDataMemberChanged("RazaoSocialNomeCompleto");
				}
			}
		}
		private string _RazaoSocialNomeCompleto;

		// A string with no length attribute, filled from LookUpLnfNotaFiscalSaida. The metadata
		// excludes it as a filter, and it has no column map.
		[XmlAttribute]
		[DataMember(Name = "Serie", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Série", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLnfNotaFiscalSaida];LookUpTitle[Seleção de (Série)];LookUpQuery[executeLookUpLnfNotaFiscalSaida];LookUpFinalize[finalizeLookUpLnfNotaFiscalSaida];LookUpDisplayColumns[{\"IdNotaFiscalSaida\" : \"Id Nota Fiscal Saida\", \"NfDanfeChave\" : \"Nf Danfe Chave\", \"NfNumero\" : \"Nf Numero\", \"NfSerie\" : \"Nf Serie\", \"DataEmissao\" : \"Data Emissao\", \"Tipo\" : \"Tipo\", \"CodigoFilial\" : \"Codigo Filial\", \"NomeFilial\" : \"Nome Filial\", \"CodigoPfj\" : \"Codigo Pfj\", \"IdPfj\" : \"Id Pfj\", \"RazaoSocialNomeCompleto\" : \"Razao Social Nome Completo\", \"IdNotaFiscalEntrada\" : \"\"}];LookUpColumns[{\"IdNotaFiscalSaida\" : false, \"NfDanfeChave\" : true, \"NfNumero\" : true, \"NfSerie\" : true, \"DataEmissao\" : true, \"Tipo\" : true, \"CodigoFilial\" : true, \"NomeFilial\" : true, \"CodigoPfj\" : true, \"IdPfj\" : false, \"RazaoSocialNomeCompleto\" : true, \"IdNotaFiscalEntrada\" : false}];FilterDataKey[''];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#NfSerie#false##50##Nf Serie#3#true##::LookUpLnfNotaFiscalSaida##false#false#LNF_NOTA_FISCAL_SAIDA#LNF_NOTA_FISCAL_SAIDA#Beltaro.Adm.NF.BV.CadastroEventoNfe#IQueryable#CodigoFilial,NomeFilial[CodigoFilial,NomeFilial]#IdNotaFiscalSaida[CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];NfDanfeChave[CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];NumeroNota[CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];Serie[CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];DataEmissaoNota[CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];TipoNota[IdNotaFiscalSaida=IdNotaFiscalSaida,NfDanfeChave=NfDanfeChave,NfNumero=NumeroNota,NfSerie=Serie,DataEmissao=DataEmissaoNota,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];IdNotaFiscalEntrada[IdNotaFiscalSaida=IdNotaFiscalSaida,NfDanfeChave=NfDanfeChave,NfNumero=NumeroNota,NfSerie=Serie,DataEmissao=DataEmissaoNota,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto]#true#false", EdmKey = "\"\"")]
		public string Serie
		{
			get
			{
				return this._Serie;
			}
			set
			{
				if (this._Serie != value)
				{
					this.ValidateProperty("Serie", value);
					this.RaiseDataMemberChanging("Serie");
					this._Serie = value;
					this.RaiseDataMemberChanged("Serie");
				}
			}
		}
		private string _Serie;

		// A string filled from LookUpLnfNotaFiscalSaida. It has no length attribute and no column
		// map, and the metadata excludes it as a filter.
		[XmlAttribute]
		[DataMember(Name = "TipoNota", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Tipo de Nota Fiscal", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLnfNotaFiscalSaida];LookUpTitle[Seleção de (Tipo de Nota Fiscal)];LookUpQuery[executeLookUpLnfNotaFiscalSaida];LookUpFinalize[finalizeLookUpLnfNotaFiscalSaida];LookUpDisplayColumns[{\"IdNotaFiscalSaida\" : \"Id Nota Fiscal Saida\", \"NfDanfeChave\" : \"Nf Danfe Chave\", \"NfNumero\" : \"Nf Numero\", \"NfSerie\" : \"Nf Serie\", \"DataEmissao\" : \"Data Emissao\", \"Tipo\" : \"Tipo\", \"CodigoFilial\" : \"Codigo Filial\", \"NomeFilial\" : \"Nome Filial\", \"CodigoPfj\" : \"Codigo Pfj\", \"IdPfj\" : \"Id Pfj\", \"RazaoSocialNomeCompleto\" : \"Razao Social Nome Completo\", \"IdNotaFiscalEntrada\" : \"\"}];LookUpColumns[{\"IdNotaFiscalSaida\" : false, \"NfDanfeChave\" : true, \"NfNumero\" : true, \"NfSerie\" : true, \"DataEmissao\" : true, \"Tipo\" : true, \"CodigoFilial\" : true, \"NomeFilial\" : true, \"CodigoPfj\" : true, \"IdPfj\" : false, \"RazaoSocialNomeCompleto\" : true, \"IdNotaFiscalEntrada\" : false}];FilterDataKey[''];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#Tipo#false##0##Tipo#5#true##::LookUpLnfNotaFiscalSaida##false#false#LNF_NOTA_FISCAL_SAIDA#LNF_NOTA_FISCAL_SAIDA#Beltaro.Adm.NF.BV.CadastroEventoNfe#IQueryable#CodigoFilial,NomeFilial[CodigoFilial,NomeFilial]#IdNotaFiscalSaida[CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];NfDanfeChave[CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];NumeroNota[CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];Serie[CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];DataEmissaoNota[CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];TipoNota[IdNotaFiscalSaida=IdNotaFiscalSaida,NfDanfeChave=NfDanfeChave,NfNumero=NumeroNota,NfSerie=Serie,DataEmissao=DataEmissaoNota,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto];IdNotaFiscalEntrada[IdNotaFiscalSaida=IdNotaFiscalSaida,NfDanfeChave=NfDanfeChave,NfNumero=NumeroNota,NfSerie=Serie,DataEmissao=DataEmissaoNota,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,CodigoPfj=CodigoPfj,IdPfj=IdPfj,RazaoSocialNomeCompleto=RazaoSocialNomeCompleto]#true#false", EdmKey = "\"\"")]
		public string TipoNota
		{
			get
			{
				return this._TipoNota;
			}
			set
			{
				if (this._TipoNota != value)
				{
					this.ValidateProperty("TipoNota", value);
					this.RaiseDataMemberChanging("TipoNota");
					this._TipoNota = value;
					this.RaiseDataMemberChanged("TipoNota");
				}
			}
		}
		private string _TipoNota;

		// A composition child collection linked by IdNotaFiscalEvento on both sides and included
		// when the entity is sent. FillDetails assigns arrays and AdjustHierarchyForSaving assigns
		// Lists, so the runtime type varies and callers should treat it only as an IEnumerable.
		[DataMember(Name = "LnfNotaFiscalItemEventoList", EmitDefaultValue = true)]
		[AssociationAttribute("FK_LnfNotaFiscalEvento_LnfNotaFiscalItemEvento", "IdNotaFiscalEvento", "IdNotaFiscalEvento", IsForeignKey = false)]
		[Include()]
		[SoapIgnore()]
		[XmlIgnore()]
		[XmlAttribute()]
		[Display(AutoGenerateField = false)]
		[Composition()]
		public IEnumerable<LnfNotaFiscalItemEvento> LnfNotaFiscalItemEventoList
		{
			get
			{
				// Null is never returned. The first read after construction, or after
				// ResetDetails, stores and returns a new empty List.
				if ((this._LnfNotaFiscalItemEventoList == null)) this._LnfNotaFiscalItemEventoList = new List<LnfNotaFiscalItemEvento>();
				return this._LnfNotaFiscalItemEventoList;
			}
			set
			{
				// Reference comparison: assigning the same collection object raises nothing, while
				// a different object with the same items still raises. Unlike the scalar setters,
				// there is no validation and no changing notification.
				if (_LnfNotaFiscalItemEventoList != value)
				{
					this._LnfNotaFiscalItemEventoList = value;
					this.RaisePropertyChanged("LnfNotaFiscalItemEventoList");
				}
			}
		}
		private IEnumerable<LnfNotaFiscalItemEvento> _LnfNotaFiscalItemEventoList;

		// The item-exit child collection, linked by IdNotaFiscalEvento in the same way.
		// FillDetails, ResetDetails, GetFlatEntities, AdjustHierarchyForSaving and OnSavingChanges
		// all handle it after the item-event collection.
		[DataMember(Name = "LnfNotaFiscalItemSaidaList", EmitDefaultValue = true)]
		[AssociationAttribute("FK_LnfNotaFiscalEvento_LnfNotaFiscalItemSaida", "IdNotaFiscalEvento", "IdNotaFiscalEvento", IsForeignKey = false)]
		[Include()]
		[SoapIgnore()]
		[XmlIgnore()]
		[XmlAttribute()]
		[Display(AutoGenerateField = false)]
		[Composition()]
		public IEnumerable<LnfNotaFiscalItemSaida> LnfNotaFiscalItemSaidaList
		{
			get
			{
				// Like the item-event getter, this creates and keeps an empty List when the
				// backing field is null, so OnSavingChanges can call ClearProperties without a
				// null check.
				if ((this._LnfNotaFiscalItemSaidaList == null)) this._LnfNotaFiscalItemSaidaList = new List<LnfNotaFiscalItemSaida>();
				return this._LnfNotaFiscalItemSaidaList;
			}
			set
			{
				// Compares references and raises PropertyChanged when they differ, including when
				// ResetDetails assigns null.
				if (_LnfNotaFiscalItemSaidaList != value)
				{
					this._LnfNotaFiscalItemSaidaList = value;
					this.RaisePropertyChanged("LnfNotaFiscalItemSaidaList");
				}
			}
		}
		private IEnumerable<LnfNotaFiscalItemSaida> _LnfNotaFiscalItemSaidaList;

	}
}
