/*
 * Builds the filter screen's root entity: it holds search values (a date range, a store and an
 * operator) and five child collections hanging below it. OnSearchingReplacement answers a search
 * with one Filtro whose PesquisaList is a deferred joined query. FillDetails loads the child
 * collections through the domain service, filtered by this entity's IdLoja (and IdOperador for
 * Pesquisa), and fetches a collection only while it is empty. AdjustHierarchyForSaving does the
 * reverse on save: it links unparented child entries of a change set back to this filter by index.
 * GetFlatEntities and ResetDetails walk the same tree depth-first.
 */
using System;  
using System.Collections.Generic;  
using System.Data;  
using System.Linq;  
using System.Runtime.Serialization;  
using System.ComponentModel;  
using System.ComponentModel.DataAnnotations;  
using System.ComponentModel.Composition;  
using System.Xml.Serialization;  
using System.Linq.Expressions;  
using System.ServiceModel.DomainServices.Server;  
using System.ServiceModel.DomainServices.Hosting;  
using Beltaro.Data;  
using Beltaro.Tools;  
using System.Collections;  
using System.Xml;  
using System.Xml.Schema;  

#region Geração dos códigos da Publication View

namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador
{
    /// <summary>
 /// Filtro do grid de pesquisas
 /// </summary>
 [Serializable]
 [BeltaroPublicationView(PrimaryKeys = "Filtro.EntityUniqueKey", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional"),
 DataContract(IsReference = false, Name = "Filtro"),
 FunctionalPoint(
     ClassDescription = " ",
     DisplayName = "",
     SizeGridConfigurations = "",
     ReplicationKey = "",
     CompositionHierarchy = "Filtro,Filtro.Pesquisa,Filtro.ExtratoCheques,Filtro.ExtratoCaixas,Filtro.Conferencias,Conferencias.Pagamentos_Detalhes,Filtro.Detalhes",
     IsOlap = "false",
     OlapCatalogName = "",
     CubeName = "",
     IsAggregationView = "false",
     ForceAggregationPaging = "false",
     HasLocalResultEntityAdapters = "false",
     TemporaryKeyName = "",
     ReadOnly = "false",
     Entities = ":id",
     SubQueryInfo = "",
     EdmEntityName = "",
     EntityRelations = " ",
     EdmParentEntityName = "",
     IsIQueryable = "true")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", @"Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Filtro")] 
    public class Filtro : global::Beltaro.Data.Entity
    {
        #region Métodos

        /// <summary>
        /// Retorna a entidade e todas as entidades filhas em uma lista única.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            // The root itself comes first, then each child collection in a fixed order: Pesquisa,
            // ExtratoCheques, ExtratoCaixas, Conferencias, Detalhes. Each child adds its own
            // flattened subtree, so the result is a depth-first walk. For example, a filter with
            // two Pesquisa items that have no children of their own and with every other list
            // empty yields three objects: the filter, then the two items.
            List<object> flatEntities = new List<object> { this };
            // The getter replaces a null backing field with an empty list, so the Count() test is
            // what skips an empty collection. If the list holds a deferred query, such as the one
            // OnSearchingReplacement assigns to PesquisaList, both Count() and the loop below
            // execute it.
            if (PesquisaList != null && PesquisaList.Count() > 0)
            {
                foreach (Pesquisa pesquisa in PesquisaList)
                    flatEntities.AddRange(pesquisa.GetFlatEntities());
            }
            if (ExtratoChequesList != null && ExtratoChequesList.Count() > 0)
            {
                foreach (ExtratoCheques extratoCheques in ExtratoChequesList)
                    flatEntities.AddRange(extratoCheques.GetFlatEntities());
            }
            if (ExtratoCaixasList != null && ExtratoCaixasList.Count() > 0)
            {
                foreach (ExtratoCaixas extratoCaixas in ExtratoCaixasList)
                    flatEntities.AddRange(extratoCaixas.GetFlatEntities());
            }
            if (ConferenciasList != null && ConferenciasList.Count() > 0)
            {
                foreach (Conferencias conferencias in ConferenciasList)
                    flatEntities.AddRange(conferencias.GetFlatEntities());
            }
            if (DetalhesList != null && DetalhesList.Count() > 0)
            {
                foreach (Detalhes detalhes in DetalhesList)
                    flatEntities.AddRange(detalhes.GetFlatEntities());
            }
            return flatEntities;
        }

        /// <summary>
        /// Limpa as listas de entidades filhas.
        /// </summary>
        public virtual void ResetDetails()
        {
            // Each child is reset before its list is dropped, so the whole subtree is cleared from
            // the leaves up. Setting the property to null goes through the setter and raises
            // PropertyChanged. The next read of the getter returns a fresh empty list rather than
            // null.
            if (PesquisaList != null)
            {
                foreach (Pesquisa pesquisa in PesquisaList)
                    pesquisa.ResetDetails();
                PesquisaList = null;
            }
            if (ExtratoChequesList != null)
            {
                foreach (ExtratoCheques extratoCheques in ExtratoChequesList)
                    extratoCheques.ResetDetails();
                ExtratoChequesList = null;
            }
            if (ExtratoCaixasList != null)
            {
                foreach (ExtratoCaixas extratoCaixas in ExtratoCaixasList)
                    extratoCaixas.ResetDetails();
                ExtratoCaixasList = null;
            }
            if (ConferenciasList != null)
            {
                foreach (Conferencias conferencias in ConferenciasList)
                    conferencias.ResetDetails();
                ConferenciasList = null;
            }
            if (DetalhesList != null)
            {
                foreach (Detalhes detalhes in DetalhesList)
                    detalhes.ResetDetails();
                DetalhesList = null;
            }
        }

        /// <summary>
        /// Carrega as listas de entidades filhas.
        /// </summary>
        public virtual void FillDetails(ConferenciaCaixaOperadorDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            // A null viewNames loads every child collection; otherwise only the collections whose
            // names appear in it are loaded. Contains on a string array compares exactly, so the
            // names must match in case.
            if (viewNames == null || viewNames.Contains("Pesquisa"))
            {
                // The caller's serialized search list is deserialized anew in every block. The
                // criterion added for one collection therefore never carries over into the query
                // for the next. An empty or null text starts from an empty list.
                List<EntitySearch> pesquisaSearchList = ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                // Expressions are appended in reading order: field, operator, value, connector.
                // With IdLoja 5 and IdOperador 9 the sequence reads IdLoja == 5 && IdOperador ==
                // 9, which limits Pesquisa rows to this filter's store and operator. A null IdLoja
                // or IdOperador is passed through as the value unchanged.
                EntitySearch pesquisaSearch = new EntitySearch("Pesquisa");
                pesquisaSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdLoja"));
                pesquisaSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                pesquisaSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdLoja));
                pesquisaSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Connector, "&&"));
                pesquisaSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdOperador"));
                pesquisaSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                pesquisaSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdOperador));
                pesquisaSearchList.Add(pesquisaSearch);
                // The enriched list is turned back into text because the query methods of the
                // domain service take the search as a string.
                string pesquisaSearchText = SerializationManager<List<EntitySearch>>.ObjectToString(pesquisaSearchList);
                // Only an empty collection is fetched. A list that is already filled, for example
                // by OnSearchingReplacement or by an earlier call, is kept as it is, and the
                // search text built above then goes unused.
                if (PesquisaList == null || PesquisaList.Count() == 0)
                {
                    // A positive take asks the paged query for the first take rows from offset 0.
                    // Zero or a negative take fetches every matching row without associations.
                    // ToArray materializes the result, so enumerating the list later does not run
                    // the query again.
                    if (take > 0) PesquisaList = context.GetPagedPesquisa(pesquisaSearchText, 0, take, jEntitySearch).ToArray();
                    else PesquisaList = context.GetPesquisaByEntitySearchNoAssociations(pesquisaSearchText, jEntitySearch).Select(r => r).ToArray();
                }
            }
            // ExtratoCheques is filtered by store only. No operator criterion is added here,
            // unlike Pesquisa, so every operator's cheque statements for the store come back.
            if (viewNames == null || viewNames.Contains("ExtratoCheques"))
            {
                List<EntitySearch> extratoChequesSearchList = ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                EntitySearch extratoChequesSearch = new EntitySearch("ExtratoCheques");
                extratoChequesSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdLoja"));
                extratoChequesSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                extratoChequesSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdLoja));
                extratoChequesSearchList.Add(extratoChequesSearch);
                string extratoChequesSearchText = SerializationManager<List<EntitySearch>>.ObjectToString(extratoChequesSearchList);
                if (ExtratoChequesList == null || ExtratoChequesList.Count() == 0)
                {
                    // Paged or full, the same store-only search text is used. The result replaces
                    // the empty list as an array.
                    if (take > 0) ExtratoChequesList = context.GetPagedExtratoCheques(extratoChequesSearchText, 0, take, jEntitySearch).ToArray();
                    else ExtratoChequesList = context.GetExtratoChequesByEntitySearchNoAssociations(extratoChequesSearchText, jEntitySearch).Select(r => r).ToArray();
                }
            }
            // Same pattern as ExtratoCheques: a store-only criterion, and a fetch only when the
            // list is empty.
            if (viewNames == null || viewNames.Contains("ExtratoCaixas"))
            {
                List<EntitySearch> extratoCaixasSearchList = ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                EntitySearch extratoCaixasSearch = new EntitySearch("ExtratoCaixas");
                extratoCaixasSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdLoja"));
                extratoCaixasSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                extratoCaixasSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdLoja));
                extratoCaixasSearchList.Add(extratoCaixasSearch);
                string extratoCaixasSearchText = SerializationManager<List<EntitySearch>>.ObjectToString(extratoCaixasSearchList);
                if (ExtratoCaixasList == null || ExtratoCaixasList.Count() == 0)
                {
                    if (take > 0) ExtratoCaixasList = context.GetPagedExtratoCaixas(extratoCaixasSearchText, 0, take, jEntitySearch).ToArray();
                    else ExtratoCaixasList = context.GetExtratoCaixasByEntitySearchNoAssociations(extratoCaixasSearchText, jEntitySearch).Select(r => r).ToArray();
                }
            }
            // Conferencias is the only collection whose own children are loaded from here, through
            // the loop further down.
            if (viewNames == null || viewNames.Contains("Conferencias"))
            {
                List<EntitySearch> conferenciasSearchList = ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                EntitySearch conferenciasSearch = new EntitySearch("Conferencias");
                conferenciasSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdLoja"));
                conferenciasSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                conferenciasSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdLoja));
                conferenciasSearchList.Add(conferenciasSearch);
                string conferenciasSearchText = SerializationManager<List<EntitySearch>>.ObjectToString(conferenciasSearchList);
                if (ConferenciasList == null || ConferenciasList.Count() == 0)
                {
                    // As for the other collections, an already filled ConferenciasList is not
                    // refetched. The loop below still runs over it.
                    if (take > 0) ConferenciasList = context.GetPagedConferencias(conferenciasSearchText, 0, take, jEntitySearch).ToArray();
                    else ConferenciasList = context.GetConferenciasByEntitySearchNoAssociations(conferenciasSearchText, jEntitySearch).Select(r => r).ToArray();
                }
                // The recursion runs for every Conferencias item, whether it was fetched just now
                // or was already present. It passes on the original search text, viewNames and
                // take, so grandchildren get the caller's criteria, not the IdLoja criterion added
                // here. If viewNames names Conferencias but not a grandchild view, that grandchild
                // is skipped according to the child's own rules.
                foreach (Conferencias conferencias in ConferenciasList)
                {
                    conferencias.FillDetails(context, serializedEntitySearch, jEntitySearch, viewNames, take);
                }
            }
            // Detalhes uses the store-only criterion and has no recursive fill below it.
            if (viewNames == null || viewNames.Contains("Detalhes"))
            {
                List<EntitySearch> detalhesSearchList = ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                EntitySearch detalhesSearch = new EntitySearch("Detalhes");
                detalhesSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdLoja"));
                detalhesSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                detalhesSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdLoja));
                detalhesSearchList.Add(detalhesSearch);
                string detalhesSearchText = SerializationManager<List<EntitySearch>>.ObjectToString(detalhesSearchList);
                if (DetalhesList == null || DetalhesList.Count() == 0)
                {
                    if (take > 0) DetalhesList = context.GetPagedDetalhes(detalhesSearchText, 0, take, jEntitySearch).ToArray();
                    else DetalhesList = context.GetDetalhesByEntitySearchNoAssociations(detalhesSearchText, jEntitySearch).Select(r => r).ToArray();
                }
            }
        }

        /// <summary>
        /// Reconstrói hierarquia de objetos para salvar um agregado.
        /// </summary>
        /// <param name="entity">Entidade que está sendo salva.</param>
        /// <param name="changeSet">Conjunto de modificações sendo aplicadas na base de dados.</param>
        /// <returns></returns>
        public virtual bool AdjustHierarchyForSaving(global::System.ServiceModel.DomainServices.Server.ChangeSetEntry entity, global::System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
            // Becomes true once any child collection is adopted from the change set. This tells
            // the caller that association maps on the entries were rewritten.
            bool needUpdate = false;

            // Selects Pesquisa entries that arrived with no parent reference and no association
            // maps in either direction, and whose IdLoja and IdOperador equal this filter's. The
            // comparisons are on int?, so two nulls count as equal: a filter with a null IdLoja
            // adopts children whose IdLoja is also null.
            List<ChangeSetEntry> PesquisaInserts = changeSet.ChangeSetEntries
                .Where(e => e.Entity is Pesquisa
                                && ((Pesquisa)e.Entity).Filtro == null
                                && e.Associations == null
                                && e.OriginalAssociations == null 
                                //BUG 391476 - Na pesquisa de "Conferências de Caixa" por operador, os campos loja e operador esten nulos.
                                && ((Pesquisa)((global::System.ServiceModel.DomainServices.Server.ChangeSetEntry)e).Entity).IdLoja == IdLoja
                                && ((Pesquisa)((global::System.ServiceModel.DomainServices.Server.ChangeSetEntry)e).Entity).IdOperador == IdOperador
                ).ToList();

            // Adoption happens only while this filter has no Pesquisa items. The getter never
            // returns null, so a list that was never set reads as empty here.
            if (PesquisaInserts.Count > 0 && PesquisaList.Count() == 0)
            {
                // The adopted entities replace the collection, in the order they appear in the
                // change set.
                PesquisaList = PesquisaInserts.Select(e => (Pesquisa)e.Entity).ToList<Pesquisa>();

                global::System.Collections.Generic.List<int> pesquisaIndexes = new global::System.Collections.Generic.List<int>();
                // Locates this filter's own entry, so each child can point back to it by position.
                var FilterIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var childEntity in PesquisaInserts)
                {
                    // For entries [Filtro at 0, Pesquisa at 1, Pesquisa at 2], the filter entry
                    // gets PesquisaList = [1, 2] and each Pesquisa entry gets Filtro = [0]. Each
                    // child object's Filtro reference is also set to this instance.
                    pesquisaIndexes.Add(changeSet.ChangeSetEntries.IndexOf(childEntity));
                    ((Pesquisa)childEntity.Entity).Filtro = this;
                    // A fresh map is safe to create because the selection required Associations to
                    // be null. Once filled, the entry no longer passes that test, so it is adopted
                    // at most once.
                    childEntity.Associations = new Dictionary<string, int[]>();
                    childEntity.Associations.Add("Filtro", new[] { FilterIndex });
                }
                needUpdate = true;
                // The filter entry may have no map yet. Dictionary.Add throws if the map already
                // holds a PesquisaList key, so this step relies on the entry arriving without that
                // association.
                if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
                entity.Associations.Add("PesquisaList", pesquisaIndexes.ToArray());
            }
            // ExtratoCheques entries are matched on IdLoja only, with the same rules for parent
            // reference, association maps and nullable equality as for Pesquisa.
            List<ChangeSetEntry> ExtratoChequesInserts = changeSet.ChangeSetEntries
                .Where(e => e.Entity is ExtratoCheques
                                && ((ExtratoCheques)e.Entity).Filtro == null
                                && e.Associations == null
                                && e.OriginalAssociations == null 
                                && ((ExtratoCheques)((global::System.ServiceModel.DomainServices.Server.ChangeSetEntry)e).Entity).IdLoja == IdLoja
                ).ToList();

            // Same guard as for Pesquisa: only an empty ExtratoChequesList adopts the matching
            // inserts.
            if (ExtratoChequesInserts.Count > 0 && ExtratoChequesList.Count() == 0)
            {
                ExtratoChequesList = ExtratoChequesInserts.Select(e => (ExtratoCheques)e.Entity).ToList<ExtratoCheques>();

                global::System.Collections.Generic.List<int> extratoChequesIndexes = new global::System.Collections.Generic.List<int>();
                var FilterIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var childEntity in ExtratoChequesInserts)
                {
                    // Each child's position is recorded for the filter's ExtratoChequesList
                    // association, and the child is pointed back to the filter's index under
                    // Filtro.
                    extratoChequesIndexes.Add(changeSet.ChangeSetEntries.IndexOf(childEntity));
                    ((ExtratoCheques)childEntity.Entity).Filtro = this;
                    childEntity.Associations = new Dictionary<string, int[]>();
                    childEntity.Associations.Add("Filtro", new[] { FilterIndex });
                }
                needUpdate = true;
                if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
                entity.Associations.Add("ExtratoChequesList", extratoChequesIndexes.ToArray());
            }
            // ExtratoCaixas entries are selected by the same store-only rule as ExtratoCheques.
            List<ChangeSetEntry> ExtratoCaixasInserts = changeSet.ChangeSetEntries
                .Where(e => e.Entity is ExtratoCaixas
                                && ((ExtratoCaixas)e.Entity).Filtro == null
                                && e.Associations == null
                                && e.OriginalAssociations == null 
                                && ((ExtratoCaixas)((global::System.ServiceModel.DomainServices.Server.ChangeSetEntry)e).Entity).IdLoja == IdLoja
                ).ToList();

            // Adopts the matching inserts only when ExtratoCaixasList is still empty, and records
            // indexes in both directions as above.
            if (ExtratoCaixasInserts.Count > 0 && ExtratoCaixasList.Count() == 0)
            {
                ExtratoCaixasList = ExtratoCaixasInserts.Select(e => (ExtratoCaixas)e.Entity).ToList<ExtratoCaixas>();

                global::System.Collections.Generic.List<int> extratoCaixasIndexes = new global::System.Collections.Generic.List<int>();
                var FilterIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var childEntity in ExtratoCaixasInserts)
                {
                    extratoCaixasIndexes.Add(changeSet.ChangeSetEntries.IndexOf(childEntity));
                    ((ExtratoCaixas)childEntity.Entity).Filtro = this;
                    childEntity.Associations = new Dictionary<string, int[]>();
                    childEntity.Associations.Add("Filtro", new[] { FilterIndex });
                }
                needUpdate = true;
                if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
                entity.Associations.Add("ExtratoCaixasList", extratoCaixasIndexes.ToArray());
            }
            // Conferencias entries are selected by store only, under the same parent and
            // association conditions.
            List<ChangeSetEntry> ConferenciasInserts = changeSet.ChangeSetEntries
                .Where(e => e.Entity is Conferencias
                                && ((Conferencias)e.Entity).Filtro == null
                                && e.Associations == null
                                && e.OriginalAssociations == null 
                                && ((Conferencias)((global::System.ServiceModel.DomainServices.Server.ChangeSetEntry)e).Entity).IdLoja == IdLoja
                ).ToList();

            // Adopts the matching inserts only while ConferenciasList is empty.
            if (ConferenciasInserts.Count > 0 && ConferenciasList.Count() == 0)
            {
                ConferenciasList = ConferenciasInserts.Select(e => (Conferencias)e.Entity).ToList<Conferencias>();

                global::System.Collections.Generic.List<int> conferenciasIndexes = new global::System.Collections.Generic.List<int>();
                var FilterIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                // Unlike the other collections, each adopted Conferencias then runs its own
                // AdjustHierarchyForSaving with its entry. That happens after its Filtro
                // association is set, so its own children are relinked within the same change set.
                // The boolean it returns is not used here.
                foreach (var childEntity in ConferenciasInserts)
                {
                    conferenciasIndexes.Add(changeSet.ChangeSetEntries.IndexOf(childEntity));
                    ((Conferencias)childEntity.Entity).Filtro = this;
                    childEntity.Associations = new Dictionary<string, int[]>();
                    childEntity.Associations.Add("Filtro", new[] { FilterIndex });
						((Conferencias)childEntity.Entity).AdjustHierarchyForSaving(childEntity, changeSet);
                }
                needUpdate = true;
                if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
                entity.Associations.Add("ConferenciasList", conferenciasIndexes.ToArray());
            }
            // Detalhes entries are selected by store only, under the same parent and association
            // conditions.
            List<ChangeSetEntry> DetalhesInserts = changeSet.ChangeSetEntries
                .Where(e => e.Entity is Detalhes
                                && ((Detalhes)e.Entity).Filtro == null
                                && e.Associations == null
                                && e.OriginalAssociations == null 
                                && ((Detalhes)((global::System.ServiceModel.DomainServices.Server.ChangeSetEntry)e).Entity).IdLoja == IdLoja
                ).ToList();

            // Adopts the matching inserts only when DetalhesList is empty, and writes the
            // DetalhesList association on the filter entry.
            if (DetalhesInserts.Count > 0 && DetalhesList.Count() == 0)
            {
                DetalhesList = DetalhesInserts.Select(e => (Detalhes)e.Entity).ToList<Detalhes>();

                global::System.Collections.Generic.List<int> detalhesIndexes = new global::System.Collections.Generic.List<int>();
                var FilterIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var childEntity in DetalhesInserts)
                {
                    detalhesIndexes.Add(changeSet.ChangeSetEntries.IndexOf(childEntity));
                    ((Detalhes)childEntity.Entity).Filtro = this;
                    childEntity.Associations = new Dictionary<string, int[]>();
                    childEntity.Associations.Add("Filtro", new[] { FilterIndex });
                }
                needUpdate = true;
                if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
                entity.Associations.Add("DetalhesList", detalhesIndexes.ToArray());
            }
            // True if at least one of the five collections was adopted; false means the change set
            // was left as it came.
            return needUpdate;
        }

#endregion
        #region Campos extras adicionados pelo desenvolvedor
        /// <summary>
        /// Include and Composition make the children travel with the filter as one aggregate in WCF
        /// RIA Services. XmlIgnore and SoapIgnore keep the list out of XML and SOAP serialization,
        /// while DataMember keeps it in data-contract serialization. The Association ties this
        /// filter's EntityUniqueKey to each child's EntityParentUniqueKey.
        /// </summary>
        [XmlIgnore]
        [XmlAttribute]
        [Include]
        [Composition]
        [Display(AutoGenerateField = false)]
        [SoapIgnore]
        [Association("FK_Filtro_Pesquisa", "EntityUniqueKey", "EntityParentUniqueKey", IsForeignKey = false)]
        [DataMember(Name = "PesquisaList", EmitDefaultValue = true)]
        public IEnumerable<Pesquisa> PesquisaList
        {
            get
            {
                // A null field is replaced with an empty List on read. Callers never see null,
                // even right after ResetDetails nulls the field.
                if (_PesquisaList == null) _PesquisaList = new List<Pesquisa>();
                return _PesquisaList;
            }
            set
            {
                // Change detection is by reference. Assigning a different list with identical
                // contents still raises PropertyChanged, and assigning the same instance again
                // raises nothing. This setter raises RaisePropertyChanged, not the
                // changing/changed pair and validation that the scalar properties use.
                if (!ReferenceEquals(_PesquisaList, value))
                {
                    _PesquisaList = value;
                    RaisePropertyChanged("PesquisaList");
                }
            }
        }
        /// <summary>
        /// Same lazy empty getter and reference-based setter as PesquisaList, associated to the
        /// children through FK_Filtro_ExtratoCheques.
        /// </summary>
        [XmlIgnore]
        [XmlAttribute]
        [Include]
        [Composition]
        [Display(AutoGenerateField = false)]
        [SoapIgnore]
        [Association("FK_Filtro_ExtratoCheques", "EntityUniqueKey", "EntityParentUniqueKey", IsForeignKey = false)]
        [DataMember(Name = "ExtratoChequesList", EmitDefaultValue = true)]
        public IEnumerable<ExtratoCheques> ExtratoChequesList
        {
            get
            {
                if (_ExtratoChequesList == null) _ExtratoChequesList = new List<ExtratoCheques>();
                return _ExtratoChequesList;
            }
            set
            {
                if (!ReferenceEquals(_ExtratoChequesList, value))
                {
                    _ExtratoChequesList = value;
                    RaisePropertyChanged("ExtratoChequesList");
                }
            }
        }
        /// <summary>
        /// Same pattern again, for ExtratoCaixas through FK_Filtro_ExtratoCaixas.
        /// </summary>
        [XmlIgnore]
        [XmlAttribute]
        [Include]
        [Composition]
        [Display(AutoGenerateField = false)]
        [SoapIgnore]
        [Association("FK_Filtro_ExtratoCaixas", "EntityUniqueKey", "EntityParentUniqueKey", IsForeignKey = false)]
        [DataMember(Name = "ExtratoCaixasList", EmitDefaultValue = true)]
        public IEnumerable<ExtratoCaixas> ExtratoCaixasList
        {
            get
            {
                if (_ExtratoCaixasList == null) _ExtratoCaixasList = new List<ExtratoCaixas>();
                return _ExtratoCaixasList;
            }
            set
            {
                if (!ReferenceEquals(_ExtratoCaixasList, value))
                {
                    _ExtratoCaixasList = value;
                    RaisePropertyChanged("ExtratoCaixasList");
                }
            }
        }
        /// <summary>
        /// Same pattern, for Conferencias. These are the children FillDetails and
        /// AdjustHierarchyForSaving recurse into.
        /// </summary>
        [XmlIgnore]
        [XmlAttribute]
        [Include]
        [Composition]
        [Display(AutoGenerateField = false)]
        [SoapIgnore]
        [Association("FK_Filtro_Conferencias", "EntityUniqueKey", "EntityParentUniqueKey", IsForeignKey = false)]
        [DataMember(Name = "ConferenciasList", EmitDefaultValue = true)]
        public IEnumerable<Conferencias> ConferenciasList
        {
            get
            {
                if (_ConferenciasList == null) _ConferenciasList = new List<Conferencias>();
                return _ConferenciasList;
            }
            set
            {
                if (!ReferenceEquals(_ConferenciasList, value))
                {
                    _ConferenciasList = value;
                    RaisePropertyChanged("ConferenciasList");
                }
            }
        }
        /// <summary>
        /// Same pattern, for Detalhes through FK_Filtro_Detalhes.
        /// </summary>
        [XmlIgnore]
        [XmlAttribute]
        [Include]
        [Composition]
        [Display(AutoGenerateField = false)]
        [SoapIgnore]
        [Association("FK_Filtro_Detalhes", "EntityUniqueKey", "EntityParentUniqueKey", IsForeignKey = false)]
        [DataMember(Name = "DetalhesList", EmitDefaultValue = true)]
        public IEnumerable<Detalhes> DetalhesList
        {
            get
            {
                if (_DetalhesList == null) _DetalhesList = new List<Detalhes>();
                return _DetalhesList;
            }
            set
            {
                if (!ReferenceEquals(_DetalhesList, value))
                {
                    _DetalhesList = value;
                    RaisePropertyChanged("DetalhesList");
                }
            }
        }
#endregion

#region Valores de campos

        /// <summary>
        /// Backing fields for the filter values. The nullable dates and ids let a criterion be
        /// absent rather than zero.
        /// </summary>
        private DateTime? _DataInicial;

        private DateTime? _DataFinal;

        private int? _IdLoja;

        private string _CodLoja;

        private string _DescLoja;

        private int? _IdOperador;

        private string _CodOperador;

        private string _DescOperador;

        private int _id;

        private int _IdConsultaReducao;

        /// <summary>
        /// Holds its default until EntityUniqueKey is first read or assigned.
        /// </summary>
        private Guid _entityUniqueKey;

        /// <summary>
        /// Child collection fields hold whatever IEnumerable was assigned: an array from
        /// FillDetails, a List from AdjustHierarchyForSaving, or a deferred query from
        /// OnSearchingReplacement.
        /// </summary>
        private IEnumerable<Conferencias> _ConferenciasList;

        private IEnumerable<Detalhes> _DetalhesList;

        private IEnumerable<ExtratoCaixas> _ExtratoCaixasList;

        private IEnumerable<ExtratoCheques> _ExtratoChequesList;

        private IEnumerable<Pesquisa> _PesquisaList;
#endregion

        #region Propriedades

		
        /// <summary>
        /// Data Inicial
        /// </summary>
        [FunctionalPoint(IsNull = "true", DataFormatString = "dd/MM/yyyy", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", ObjectClass = "DateTimeTextBox", Mask = "", MaskType = "", ExcludedAsFilter = "true", FilterDataKey = "", IsMeasure = "false", Precision = "0", IsEditable = "false", CustomMediaTable = "", IsAutomaticSequency = "false", DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "")]
 [DataMember(EmitDefaultValue = true, Name = "DataInicial"), XmlAttribute, System.ComponentModel.DataAnnotations.Editable(true), Display(Name = "Data Inicial", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        [BeltaroPublicationField(LookUpInfo = "", IsSuggestion = false, EdmKey = "")] 
        public DateTime? DataInicial
        {
            get
            {
                return _DataInicial;
            }
            set
            {
                // Only a real change runs validation and raises the changing and changed
                // notifications, which surround the assignment. Assigning the same value again
                // does nothing. For nullable values, null and any date compare as different.
                if (_DataInicial != value)
                {
                    ValidateProperty("DataInicial", value);
                    RaiseDataMemberChanging("DataInicial");
                    _DataInicial = value;
                    RaiseDataMemberChanged("DataInicial");
                }
            }
        }


		
        /// <summary>
        /// Data Final
        /// </summary>
        [FunctionalPoint(IsNull = "true", DataFormatString = "dd/MM/yyyy", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", ObjectClass = "DateTimeTextBox", Mask = "", MaskType = "", ExcludedAsFilter = "true", FilterDataKey = "", IsMeasure = "false", Precision = "0", IsEditable = "false", CustomMediaTable = "", IsAutomaticSequency = "false", DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "")]
 [DataMember(EmitDefaultValue = true, Name = "DataFinal"), XmlAttribute, System.ComponentModel.DataAnnotations.Editable(true), Display(Name = "Data Final", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        [BeltaroPublicationField(LookUpInfo = "", IsSuggestion = false, EdmKey = "")] 
        public DateTime? DataFinal
        {
            get
            {
                return _DataFinal;
            }
            set
            {
                if (_DataFinal != value)
                {
                    ValidateProperty("DataFinal", value);
                    RaiseDataMemberChanging("DataFinal");
                    _DataFinal = value;
                    RaiseDataMemberChanged("DataFinal");
                }
            }
        }


		
        /// <summary>
        /// Id Loja
        /// </summary>
        [FunctionalPoint(IsNull = "true", LookUpName = "LookUpLjvLoja", LookUpTitle = "Seleção de (Id Loja)", LookUpQuery = "executeLookUpLjvLoja", LookUpFinalize = "finalizeLookUpLjvLoja", LookUpDisplayColumns = "{\"CodLoja\" : \"Código\", \"DescLoja\" : \"Nome\", \"IdLoja\" : \"Id Loja\"}", LookUpColumns = "{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false}", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", ObjectClass = "TextBox", Mask = "", MaskType = "", ExcludedAsFilter = "true", FilterDataKey = "", IsMeasure = "false", Precision = "0", IsEditable = "false", CustomMediaTable = "", IsAutomaticSequency = "false", DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "")]
 [DataMember(EmitDefaultValue = true, Name = "IdLoja"), XmlAttribute, System.ComponentModel.DataAnnotations.Editable(true), Display(Name = "Id Loja", Description = "", Order = 0, GroupName = "", AutoGenerateField = false)]
        [BeltaroPublicationField(LookUpInfo = "Int32#IdLoja#true##12:0##Id Loja#2#false##::LookUpLjvLoja##true#false##LJV_LOJA#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador#IQueryable###true#false", IsSuggestion = false, EdmKey = "")] 
        public int? IdLoja
        {
            get
            {
                return _IdLoja;
            }
            set
            {
                // IdLoja is the criterion FillDetails adds for every child collection and the
                // value AdjustHierarchyForSaving matches on. Changing it after the lists are
                // loaded does not reload them, because FillDetails fetches only empty lists.
                if (_IdLoja != value)
                {
                    ValidateProperty("IdLoja", value);
                    RaiseDataMemberChanging("IdLoja");
                    _IdLoja = value;
                    RaiseDataMemberChanged("IdLoja");
                }
            }
        }


		
        /// <summary>
        /// Código da Loja
        /// </summary>
        [FunctionalPoint(IsNull = "true", LookUpName = "LookUpLjvLoja", LookUpTitle = "Seleção de (Código da Loja)", LookUpQuery = "executeLookUpLjvLoja", LookUpFinalize = "finalizeLookUpLjvLoja", LookUpDisplayColumns = "{\"CodLoja\" : \"Código\", \"DescLoja\" : \"Nome\", \"IdLoja\" : \"Id Loja\"}", LookUpColumns = "{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false}", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", ObjectClass = "LookUpTextBox", Mask = "", MaskType = "", ExcludedAsFilter = "true", FilterDataKey = "", IsMeasure = "false", Precision = "0", IsEditable = "false", CustomMediaTable = "", IsAutomaticSequency = "false", DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "")]
 [DataMember(EmitDefaultValue = true, Name = "CodLoja"), XmlAttribute, System.ComponentModel.DataAnnotations.Editable(true), Display(Name = "Código da Loja", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        [BeltaroPublicationField(LookUpInfo = "System.String#CodLoja#false##200##Código#0#true##::LookUpLjvLoja##true#false##LJV_LOJA#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador#IQueryable###true#false", IsSuggestion = false, EdmKey = "")] 
        public string CodLoja
        {
            get
            {
                return _CodLoja;
            }
            set
            {
                if (_CodLoja != value)
                {
                    ValidateProperty("CodLoja", value);
                    RaiseDataMemberChanging("CodLoja");
                    _CodLoja = value;
                    RaiseDataMemberChanged("CodLoja");
                }
            }
        }


		
        /// <summary>
        /// Loja
        /// </summary>
        [FunctionalPoint(IsNull = "true", LookUpName = "LookUpLjvLoja", LookUpTitle = "Seleção de (Loja)", LookUpQuery = "executeLookUpLjvLoja", LookUpFinalize = "finalizeLookUpLjvLoja", LookUpDisplayColumns = "{\"CodLoja\" : \"Código\", \"DescLoja\" : \"Nome\", \"IdLoja\" : \"Id Loja\"}", LookUpColumns = "{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false}", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", ObjectClass = "LookUpTextBox", Mask = "", MaskType = "", ExcludedAsFilter = "true", FilterDataKey = "", IsMeasure = "false", Precision = "0", IsEditable = "false", CustomMediaTable = "", IsAutomaticSequency = "false", DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "")]
 [DataMember(EmitDefaultValue = true, Name = "DescLoja"), XmlAttribute, System.ComponentModel.DataAnnotations.Editable(true), Display(Name = "Loja", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        [BeltaroPublicationField(LookUpInfo = "System.String#DescLoja#false##600##Nome#1#true##::LookUpLjvLoja##true#false##LJV_LOJA#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador#IQueryable###true#false", IsSuggestion = false, EdmKey = "")] 
        public string DescLoja
        {
            get
            {
                return _DescLoja;
            }
            set
            {
                if (_DescLoja != value)
                {
                    ValidateProperty("DescLoja", value);
                    RaiseDataMemberChanging("DescLoja");
                    _DescLoja = value;
                    RaiseDataMemberChanged("DescLoja");
                }
            }
        }


		
        /// <summary>
        /// Id Operador
        /// </summary>
        [FunctionalPoint(IsNull = "true", LookUpName = "LookUpLjvVendedor", LookUpTitle = "Seleção de (Id Operador)", LookUpQuery = "executeLookUpLjvVendedor", LookUpFinalize = "finalizeLookUpLjvVendedor", LookUpDisplayColumns = "{\"CodVendedor\" : \"Código\", \"NomeVendedor\" : \"Nome\", \"IdVendedor\" : \"Id Vendedor\"}", LookUpColumns = "{\"CodVendedor\" : true, \"NomeVendedor\" : true, \"IdVendedor\" : false}", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", ObjectClass = "LookUpTextBox", Mask = "", MaskType = "", ExcludedAsFilter = "true", FilterDataKey = "", IsMeasure = "false", Precision = "0", IsEditable = "false", CustomMediaTable = "", IsAutomaticSequency = "false", DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "")]
 [DataMember(EmitDefaultValue = true, Name = "IdOperador"), XmlAttribute, System.ComponentModel.DataAnnotations.Editable(true), Display(Name = "Id Operador", Description = "", Order = 0, GroupName = "", AutoGenerateField = false)]
        [BeltaroPublicationField(LookUpInfo = "Int32#IdVendedor#true##12:0##Id Vendedor#2#false##::LookUpLjvVendedor##true#false##LJV_VENDEDOR#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador#IQueryable###true#false", IsSuggestion = false, EdmKey = "")] 
        public int? IdOperador
        {
            get
            {
                return _IdOperador;
            }
            set
            {
                // IdOperador is used only for Pesquisa, both when FillDetails loads that list and
                // when AdjustHierarchyForSaving adopts Pesquisa inserts.
                if (_IdOperador != value)
                {
                    ValidateProperty("IdOperador", value);
                    RaiseDataMemberChanging("IdOperador");
                    _IdOperador = value;
                    RaiseDataMemberChanged("IdOperador");
                }
            }
        }


		
        /// <summary>
        /// Código do usuário
        /// </summary>
        [FunctionalPoint(IsNull = "true", LookUpName = "LookUpLjvVendedor", LookUpTitle = "Seleção de (Código do usuário)", LookUpQuery = "executeLookUpLjvVendedor", LookUpFinalize = "finalizeLookUpLjvVendedor", LookUpDisplayColumns = "{\"CodVendedor\" : \"Código\", \"NomeVendedor\" : \"Nome\", \"IdVendedor\" : \"Id Vendedor\"}", LookUpColumns = "{\"CodVendedor\" : true, \"NomeVendedor\" : true, \"IdVendedor\" : false}", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", ObjectClass = "LookUpTextBox", Mask = "", MaskType = "", ExcludedAsFilter = "true", FilterDataKey = "", IsMeasure = "false", Precision = "0", IsEditable = "false", CustomMediaTable = "", IsAutomaticSequency = "false", DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "")]
 [DataMember(EmitDefaultValue = true, Name = "CodOperador"), XmlAttribute, System.ComponentModel.DataAnnotations.Editable(true), Display(Name = "Código do usuário", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        [BeltaroPublicationField(LookUpInfo = "System.String#CodVendedor#false##200##Código#0#true##::LookUpLjvVendedor##true#false##LJV_VENDEDOR#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador#IQueryable###true#false", IsSuggestion = false, EdmKey = "")] 
        public string CodOperador
        {
            get
            {
                return _CodOperador;
            }
            set
            {
                if (_CodOperador != value)
                {
                    ValidateProperty("CodOperador", value);
                    RaiseDataMemberChanging("CodOperador");
                    _CodOperador = value;
                    RaiseDataMemberChanged("CodOperador");
                }
            }
        }


		
        /// <summary>
        /// Usuário
        /// </summary>
        [FunctionalPoint(IsNull = "true", LookUpName = "LookUpLjvVendedor", LookUpTitle = "Seleção de (Usuário)", LookUpQuery = "executeLookUpLjvVendedor", LookUpFinalize = "finalizeLookUpLjvVendedor", LookUpDisplayColumns = "{\"CodVendedor\" : \"Código\", \"NomeVendedor\" : \"Nome\", \"IdVendedor\" : \"Id Vendedor\"}", LookUpColumns = "{\"CodVendedor\" : true, \"NomeVendedor\" : true, \"IdVendedor\" : false}", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", ObjectClass = "LookUpTextBox", Mask = "", MaskType = "", ExcludedAsFilter = "true", FilterDataKey = "", IsMeasure = "false", Precision = "0", IsEditable = "false", CustomMediaTable = "", IsAutomaticSequency = "false", DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "")]
 [DataMember(EmitDefaultValue = true, Name = "DescOperador"), XmlAttribute, System.ComponentModel.DataAnnotations.Editable(true), Display(Name = "Usuário", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        [BeltaroPublicationField(LookUpInfo = "System.String#NomeVendedor#false##1200##Nome#1#true##::LookUpLjvVendedor##true#false##LJV_VENDEDOR#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador#IQueryable###true#false", IsSuggestion = false, EdmKey = "")] 
        public string DescOperador
        {
            get
            {
                return _DescOperador;
            }
            set
            {
                if (_DescOperador != value)
                {
                    ValidateProperty("DescOperador", value);
                    RaiseDataMemberChanging("DescOperador");
                    _DescOperador = value;
                    RaiseDataMemberChanged("DescOperador");
                }
            }
        }


		
        /// <summary>
        /// Id Loja
        /// </summary>
        [FunctionalPoint(IsNull = "false", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", ObjectClass = "LookUpTextBox", Mask = "", MaskType = "", ExcludedAsFilter = "true", FilterDataKey = "", IsMeasure = "false", Precision = "0", IsEditable = "false", CustomMediaTable = "", IsAutomaticSequency = "false", DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "")]
 [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "id"), XmlAttribute, System.ComponentModel.DataAnnotations.Editable(true), Display(Name = "Id Loja", Description = "", Order = 0, GroupName = "", AutoGenerateField = false)]
        [BeltaroPublicationField(LookUpInfo = "", IsSuggestion = false, EdmKey = "")] 
        public int id
        {
            get
            {
                return _id;
            }
            set
            {
                // OnSearchingReplacement sets id to 1 on the single filter it returns.
                if (_id != value)
                {
                    ValidateProperty("id", value);
                    RaiseDataMemberChanging("id");
                    _id = value;
                    RaiseDataMemberChanged("id");
                }
            }
        }


		/// <summary>
		/// OnSearchingReplacement never assigns this property, so the filter it returns keeps the
		/// default 0 here.
		/// </summary>
		[FunctionalPoint(IsNull = "false", LookUpName = "LookUpConsultaReducaoZ", LookUpTitle = "Seleção de ()", LookUpQuery = "executeLookUpConsultaReducaoZ", LookUpFinalize = "finalizeLookUpConsultaReducaoZ", LookUpDisplayColumns = "{\"IdConsulta\" : \"\"}", LookUpColumns = "{\"IdConsulta\" : true}", OrderBySequence = "-1", OrderByOrientation = "Ascending", AggregationFunction = "None", ObjectClass = "TextBox", Mask = "", MaskType = "", ExcludedAsFilter = "true", FilterDataKey = "0", IsMeasure = "false", Precision = "0", IsEditable = "false", CustomMediaTable = "", IsAutomaticSequency = "false", DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "")]
 [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdConsultaReducao"), XmlAttribute, System.ComponentModel.DataAnnotations.Editable(true), Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        [BeltaroPublicationField(LookUpInfo = "Int32#IdConsulta#true##0###0#true##::LookUpConsultaReducaoZ#Beltaro.Operacional.Loja.Reducao.BV.SPA/ConsultaReducaoZ#true#false##LJV_ECF_REDUCAO#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador#IQueryable###true#false", IsSuggestion = false, EdmKey = "0")] 
        public int IdConsultaReducao
        {
            get
            {
                return _IdConsultaReducao;
            }
            set
            {
                if (_IdConsultaReducao != value)
                {
                    ValidateProperty("IdConsultaReducao", value);
                    RaiseDataMemberChanging("IdConsultaReducao");
                    _IdConsultaReducao = value;
                    RaiseDataMemberChanged("IdConsultaReducao");
                }
            }
        }


		
        /// <summary>
        /// Key makes this Guid the entity identity, in line with PrimaryKeys on the class. The
        /// child associations use it as the parent key.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "EntityUniqueKey"), XmlAttribute, System.ComponentModel.DataAnnotations.Editable(true), Key]
        public Guid EntityUniqueKey
        {
            get
            {
                // A key that ObjectExtension.IsNullOrEmpty reports as empty is generated on first
                // read. It is written straight to the field, bypassing the setter, so no
                // validation or notification fires. From then on the value stays fixed for this
                // instance.
                if (ObjectExtension.IsNullOrEmpty(_entityUniqueKey)) _entityUniqueKey = Guid.NewGuid();
                return _entityUniqueKey;
            }
            set
            {
                // An explicit assignment, such as deserialization restoring a key, goes through
                // the usual validate-and-notify path.
                if (_entityUniqueKey != value)
                {
                    ValidateProperty("EntityUniqueKey", value);
                    RaiseDataMemberChanging("EntityUniqueKey");
                    _entityUniqueKey = value;
                    RaiseDataMemberChanged("EntityUniqueKey");
                }
            }
        }
#endregion
        /// <summary>
        /// Builds the search result by hand. It reads the filter values from the first search in
        /// the list and narrows a joined query over the conference, control, store, caixa, operator
        /// and terminal tables. It then returns a one-item sequence whose Filtro echoes the values
        /// and carries that query as its PesquisaList.
        /// </summary>
        public static IEnumerable<Filtro> OnSearchingReplacement(List<EntitySearch> entitySearchList)
        {
            // These defaults stand when the search list is empty: MinValue dates, zero ids and
            // empty strings. With both dates at MinValue, the inclusive date range below matches
            // only rows dated exactly at MinValue.
            DateTime dataInicial = new DateTime();
            DateTime dataFinal = new DateTime();
            int idLoja = 0;
            int idOperador = 0;
            int idBandeirRede = 0;
            string codLoja = string.Empty;
            string descLoja = string.Empty;
            string codOperador = string.Empty;
            string descOperador = string.Empty;

            // The current user's group id. When it is not null, it later limits the controls to
            // that group.
            var idGpecon = Beltaro.Business.Tools.UserServiceHelper.GetCurrentIdGpecon();

            // Only the first search in the list is read; any later ones are ignored.
            if (entitySearchList.Count > 0)
            {
                var EntitySearch = entitySearchList[0];
                // Convert turns a null expression value into DateTime.MinValue, 0 or an empty
                // string. A missing criterion therefore falls back to the same defaults as an
                // empty search list, while a value that cannot be converted throws.
                dataInicial = Convert.ToDateTime(EntitySearch.GetExpressionValue("DataInicial", 1));
                dataFinal = Convert.ToDateTime(EntitySearch.GetExpressionValue("DataFinal", 1));
                idBandeirRede = Convert.ToInt32(EntitySearch.GetExpressionValue("IdBandeiraRede", 1));
                idLoja = Convert.ToInt32(EntitySearch.GetExpressionValue("IdLoja", 1));
                codLoja = Convert.ToString(EntitySearch.GetExpressionValue("CodLoja", 1));
                descLoja = Convert.ToString(EntitySearch.GetExpressionValue("DescLoja", 1));
                idOperador = Convert.ToInt32(EntitySearch.GetExpressionValue("IdOperador", 1));
                codOperador = Convert.ToString(EntitySearch.GetExpressionValue("CodOperador", 1));
                descOperador = Convert.ToString(EntitySearch.GetExpressionValue("DescOperador", 1));
            }

            // A new model context per call. Every query below, including the deferred
            // PesquisaList, runs against it.
            var model = new Beltaro.Operacional.BM.BeltaroOperacional();

            for (int i = 0; i < model.IdGpeconList.Length; i++)
            {
                model.IdGpeconList[i] = 4;
            }

            // Inner joins tie each conference to its control and that control's store, so a
            // conference missing either is dropped. GroupJoin plus SelectMany over DefaultIfEmpty
            // form left joins for caixa control, operator and terminal, so cc, op and t may be
            // null later on. Both ends of the date range are inclusive, and rows whose
            // LX_ID_TIPO_PGTO equals 14 are excluded.
            var queryConferencia = model.LJV_CTRL_CONFERENCIA.Join(model.LJV_CTRL, conf => conf.ID_CONTROLE, c => c.ID_CONTROLE, (conf, c) => new {conf, c})
                                                             .Join(model.LJV_LOJA, j1 => j1.c.ID_LOJA, l => l.ID_LOJA, (j1, l) => new {conf = j1.conf, c = j1.c, l = l})
                                                             .GroupJoin(model.LJV_CAIXA_CTRL, j2 => j2.conf.ID_CAIXA_CTRL, cc => cc.ID_CAIXA_CTRL, (j2, cc) => new { conf = j2.conf, c = j2.c, l = j2.l, cc })
                                                             .SelectMany(sm => sm.cc.DefaultIfEmpty(), (sm, cc) => new { conf = sm.conf, c = sm.c, l = sm.l, cc })
                                                             .GroupJoin(model.LJV_VENDEDOR, j2 => j2.cc.ID_OPERADOR_CAIXA, op => op.ID_VENDEDOR, (j2, op) => new { conf = j2.conf, c = j2.c, l = j2.l, cc = j2.cc, op })
                                                             .SelectMany(sm => sm.op.DefaultIfEmpty(), (sm, op) => new { conf = sm.conf, c = sm.c, l = sm.l, cc = sm.cc, op })
                                                             .GroupJoin(model.LJV_TERMINAL, j2 => j2.conf.ID_TERMINAL, t => t.ID_TERMINAL, (j2, t) => new { conf = j2.conf, c = j2.c, l = j2.l, cc = j2.cc, op = j2.op, t})
                                                             .SelectMany(sm => sm.t.DefaultIfEmpty(), (sm, t) => new { conf = sm.conf, c = sm.c, l = sm.l, cc = sm.cc, op = sm.op, t })
                                                             .Where(w => w.conf.DATA_MOV >= dataInicial && w.conf.DATA_MOV <= dataFinal
                                                                    && w.conf.LX_ID_TIPO_PGTO != 14);

            // Nothing executes yet. Each Where only narrows the same deferred query.
            if (idGpecon != null) queryConferencia = queryConferencia.Where(w => w.c.ID_GPECON == idGpecon);

            List<int> lstIdLojas = new List<int>();
            List<int> lstIdOperador = new List<int>();

            for (int i = 0; i < model.IdGpeconList.Length; i++)
            {
                model.IdGpeconList[i] = 4;
            }

            // This materializes the query as it stands at this point, before the store and
            // operator filters below are added.
            var conferenciaList = queryConferencia.ToList();

            // An explicit store id wins. Otherwise single quotes are stripped from the code text
            // and it is split on commas, so "'001','002'" becomes 001 and 002. Those codes are
            // then resolved to store ids through LJV_LOJA.
            if (idLoja > 0)
            {
                lstIdLojas.Add(idLoja);
            }
            else
            {
                List<string> lstCodLoja = codLoja.Replace("'", "").Split(',').ToList();
                lstIdLojas = model.LJV_LOJA.Where(w => lstCodLoja.Contains(w.COD_LOJA)).Select(s => s.ID_LOJA).ToList();
            }
            // When no store id results, no store condition is added, and every store within the
            // date range and group passes.
            if (lstIdLojas.Any())
            {
                // Conferences are kept when their control's store is in the list.
                queryConferencia = queryConferencia = queryConferencia.Where(w => lstIdLojas.Contains(w.c.ID_LOJA));
            }

            // Operator ids are resolved the same way: an explicit id wins, otherwise
            // comma-separated codes with quotes stripped are looked up in LJV_VENDEDOR.
            if (idOperador > 0)
                lstIdOperador.Add(idOperador);
            else
            {
                List<string> lstCodOperador = codOperador.Replace("'", "").Split(',').ToList();
                lstIdOperador = model.LJV_VENDEDOR.Where(w => lstCodOperador.Contains(w.COD_VENDEDOR)).Select(s => s.ID_VENDEDOR).ToList();
            }
            // With no operator ids resolved, no operator condition is added.
            if (lstIdOperador.Any())
            {
                // A conference with no ID_CAIXA_CTRL has no caixa control row and hence no
                // operator, so it is kept regardless of the list. Every other conference must have
                // a caixa operator in the list.
                queryConferencia = queryConferencia = queryConferencia.Where(w => (lstIdOperador.Contains(w.cc.ID_OPERADOR_CAIXA) || w.conf.ID_CAIXA_CTRL == null));
            }
        
            List<Filtro> BaseList = new List<Filtro>();
            // The returned filter echoes the values that were searched, so the client sees the
            // criteria it sent, including zero ids and MinValue dates when none came in.
            Filtro baseItem = new Filtro
            {
                DataInicial = dataInicial,
                DataFinal = dataFinal,
                IdLoja = idLoja,
                CodLoja = codLoja,
                DescLoja = descLoja,
                IdOperador = idOperador,
                CodOperador = codOperador,
                DescOperador = descOperador,
                id = 1
            };

            // When a store id came in without a code, the code and name are filled from the store
            // table. If no store has that id, the echoed id stays and the code and name keep what
            // came in.
            if (idLoja > 0 && String.IsNullOrEmpty(codLoja)) 
            { 
                var loja = model.LJV_LOJA.Where(x=> x.ID_LOJA == idLoja).FirstOrDefault();
                if (loja != null) 
                { 
                    baseItem.IdLoja = loja.ID_LOJA; 
                    baseItem.CodLoja = loja.COD_LOJA;
                    baseItem.DescLoja = loja.DESC_LOJA;
                } 
            }

            // Same completion for the operator: a known id with no code gets its code and name
            // from LJV_VENDEDOR.
            if (idOperador > 0 && String.IsNullOrEmpty(codOperador))
            {
                var operador = model.LJV_VENDEDOR.Where(x => x.ID_VENDEDOR == idOperador).FirstOrDefault();
                if (operador != null) 
                {
                    baseItem.IdOperador = operador.ID_VENDEDOR;
                    baseItem.CodOperador = operador.COD_VENDEDOR;
                    baseItem.DescOperador = operador.NOME_VENDEDOR;
                } 
            }

            // The projection is deferred, so PesquisaList holds a query over the model created
            // above that runs each time the list is enumerated. Left-joined parts may be missing,
            // so operator, terminal and opening and closing times become null for rows without
            // them. Distinct drops rows that project to equal values, and the rest are ordered by
            // opening time.
            baseItem.PesquisaList = queryConferencia.Select(s => new Pesquisa
			{ 
				IdLoja = s.l.ID_LOJA,
                IdFilial = s.l.ID_FILIAL_PFJ,
                CodLoja = s.l.COD_LOJA,
				DescLoja = s.l.DESC_LOJA, 
				IdOperador = s.op != null ? s.op.ID_VENDEDOR : (int?)null,
				CodOperador = s.op != null ? s.op.COD_VENDEDOR : null,
				DescOperador = s.op != null ? s.op.NOME_VENDEDOR : null, 
				IdTerminal = s.t != null ? s.t.ID_TERMINAL : (int?)null,
				CodTerminal = s.t != null ? s.t.COD_TERMINAL : null,
				DescTerminal = s.t != null ? s.t.DESC_TERMINAL : null, 
				IdConferencia = s.conf.ID_CAIXA_CTRL, 
				IdControle = s.conf.ID_CONTROLE,
                IdCaixaControle = s.conf.ID_CAIXA_CTRL,
				Data = s.conf.DATA_MOV,
                Abertura = s.cc != null ? s.cc.DATA_HORA_ABERTURA : (DateTime?)null,
                Fechamento = s.cc != null ? s.cc.DATA_HORA_FECHAMENTO : (DateTime?)null, 
			}).Distinct().OrderBy(ob => ob.Abertura); 
        
            // The list only ever holds this one filter.
            BaseList.Add(baseItem);

            // AsQueryable wraps the in-memory one-item list, so the result can be composed further
            // as a query by whoever receives it.
            return BaseList.AsQueryable();
        }
    }
}

#endregion
