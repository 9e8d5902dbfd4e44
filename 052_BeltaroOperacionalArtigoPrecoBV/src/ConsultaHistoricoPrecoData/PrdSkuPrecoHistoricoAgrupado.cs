/*
 * Models one grouped row of SKU price history, identified by branch, price table, store, SKU and
 * smaller SKU, with codes and descriptions for display and a child collection of
 * PrdSkuPrecoHistorico detail rows. The class attributes mark it as an aggregation view that
 * cannot be updated, and its id property takes the Min aggregation. The parent is tied to its
 * children by five values: IdFilialPfj, IdTabPreco, IdLoja, IdSku and IdSkuMenor. FillDetails uses
 * them to filter a domain-service query, and AdjustHierarchyForSaving uses them to adopt unlinked
 * children from a change set. GetFlatEntities and ResetDetails walk or clear that collection, and
 * CreateMetaDataMaps binds five properties to PRD_SKU_PRECO_HISTORICO columns.
 */
namespace Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Collections;
    using System.ComponentModel.DataAnnotations;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Operacional;


    #region PrdSkuPrecoHistoricoAgrupado
    /// <summary>
    /// No documentation available.
    /// </summary>
    [Serializable()]
    #region Functional Attributes
    [FunctionalPoint(
        "ClassDescription[ ];" +
        "DisplayName[];" +
        "SizeGridConfigurations[];" +
        "ReplicationKey[];" +
        "CompositionHierarchy[PrdSkuPrecoHistoricoAgrupado,PrdSkuPrecoHistoricoAgrupado.PrdSkuPrecoHistorico];" +
        "IsOlap[false];" +
        "OlapCatalogName[];" +
        "CubeName[];" +
        "IsAggregationView[true];" +
        "ForceAggregationPaging[false];" +
        "HasLocalResultEntityAdapters[false];" +
        "TemporaryKeyName[];" +
        "ReadOnly[false];" +
        "SubQueryInfo[];" +
        "EdmEntityName[PRD_SKU_PRECO_HISTORICO];" +
        "EntityRelations[PRD_TABELA_PRECO(PRD_TABELA_PRECO)#" +
        "PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#" +
        "TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#" +
        "GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#" +
        "TBC_PFJ(TBC_PFJ)#" +
        "TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#" +
        "TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#" +
        "TAB_PRECO_BASE(PRD_TABELA_PRECO)#" +
        "TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#" +
        "PRD_SKU_REMARCACAO(PRD_SKU_REMARCACAO)#" +
        "PRD_REMARCACAO(PRD_REMARCACAO)#" +
        "LJV_LOJA(LJV_LOJA)#" +
        "TBC_FILIAL(TBC_FILIAL)#" +
        "TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#" +
        "LJV_CANAL_VENDA(LJV_CANAL_VENDA)#" +
        "STK_DEPOSITO(STK_DEPOSITO)#" +
        "GEO_CEP(GEO_CEP)#" +
        "AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#" +
        "AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#" +
        "LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#" +
        "LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#" +
        "PRM_PROMOCAO(PRM_PROMOCAO)#" +
        "PRM_PROMOCAO_GRUPO(PRM_PROMOCAO_GRUPO)#" +
        "GEO_MUNICIPIO(GEO_MUNICIPIO)#" +
        "GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#" +
        "GEO_PAIS(GEO_PAIS)#" +
        "GEO_REGIAO(GEO_REGIAO)#" +
        "GEO_REGIAO_SUPERIOR(GEO_REGIAO)#" +
        "LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#" +
        "SKU_MENOR(PRD_SKU_PRODUTO)#" +
        "PRD_ARTIGO(PRD_ARTIGO)#" +
        "PRD_STATUS(PRD_STATUS)#" +
        "PRD_CLASSE(PRD_CLASSE)#" +
        "PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#" +
        "PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#" +
        "PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#" +
        "PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#" +
        "PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#" +
        "TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#" +
        "PRD_GRADE(PRD_GRADE)#" +
        "PRD_CLASSE_VARIANTE_NIVEL1(PRD_CLASSE_VARIANTE_NIVEL)#" +
        "PRD_CLASSE_VARIANTE_NIVEL2(PRD_CLASSE_VARIANTE_NIVEL)#" +
        "PRD_CLASSE_VARIANTE_NIVEL3(PRD_CLASSE_VARIANTE_NIVEL)#" +
        "PRD_CLASSE_VARIANTE_NIVEL4(PRD_CLASSE_VARIANTE_NIVEL)#" +
        "PRD_ARTIGO_VARIANTE_VALOR(PRD_ARTIGO_VARIANTE_VALOR)#" +
        "TCS_ATRIBUTO(TCS_ATRIBUTO)#" +
        "TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#" +
        "PRD_ARTIGO_VARIANTE_VALOR1(PRD_ARTIGO_VARIANTE_VALOR)#" +
        "PRD_ARTIGO_VARIANTE_VALOR2(PRD_ARTIGO_VARIANTE_VALOR)#" +
        "PRD_ARTIGO_VARIANTE_VALOR3(PRD_ARTIGO_VARIANTE_VALOR)#" +
        "PRD_ARTIGO_VARIANTE_VALOR4(PRD_ARTIGO_VARIANTE_VALOR)#" +
        "LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#" +
        "LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#" +
        "LCF_FINALIDADE(LCF_FINALIDADE)#" +
        "LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#" +
        "LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#" +
        "LCF_COD_ESPECIFICADOR_ST(LCF_COD_ESPECIFICADOR_ST)#" +
        "PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#" +
        "PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#" +
        "PRD_SKU_NVE_LISTA(PRD_SKU_NVE)#" +
        "ATRIBUTO_1_S(LCF_NVE_ATRIBUTO)#" +
        "ATRIBUTO_2_S(LCF_NVE_ATRIBUTO)#" +
        "ATRIBUTO_3_S(LCF_NVE_ATRIBUTO)#" +
        "ATRIBUTO_4_S(LCF_NVE_ATRIBUTO)#" +
        "ATRIBUTO_5_S(LCF_NVE_ATRIBUTO)#" +
        "ATRIBUTO_6_S(LCF_NVE_ATRIBUTO)#" +
        "ATRIBUTO_7_S(LCF_NVE_ATRIBUTO)#" +
        "ATRIBUTO_8_S(LCF_NVE_ATRIBUTO)#" +
        "ESPECIFICACAO_1_S(LCF_NVE_ESPECIFICACAO)#" +
        "ESPECIFICACAO_2_S(LCF_NVE_ESPECIFICACAO)#" +
        "ESPECIFICACAO_3_S(LCF_NVE_ESPECIFICACAO)#" +
        "ESPECIFICACAO_4_S(LCF_NVE_ESPECIFICACAO)#" +
        "ESPECIFICACAO_5_S(LCF_NVE_ESPECIFICACAO)#" +
        "ESPECIFICACAO_6_S(LCF_NVE_ESPECIFICACAO)#" +
        "ESPECIFICACAO_7_S(LCF_NVE_ESPECIFICACAO)#" +
        "ESPECIFICACAO_8_S(LCF_NVE_ESPECIFICACAO)#" +
        "SKU_MENOR_S(PRD_SKU_PRODUTO)];" +
        "EdmParentEntityName[];" +
        "IsIQueryable[true]")]
    #endregion
    [DataContractAttribute(IsReference = false, Name = "PrdSkuPrecoHistoricoAgrupado")]
    [System.ComponentModel.Composition.Export(typeof(object))]
    [System.ComponentModel.Composition.ExportMetadata("ImplementationName", "Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData.PrdSkuPrecoHistoricoAgrupado")]
    #region Entity Search Attributes
    [BeltaroPublicationView(
        PrimaryKeys = "PRD_SKU_PRECO_HISTORICO.TBC_FILIAL.ID_FILIAL_PFJ," +
        "PRD_SKU_PRECO_HISTORICO.PRD_SKU_PRODUTO.ID_SKU," +
        "PRD_SKU_PRECO_HISTORICO.SKU_MENOR_S.ID_SKU," +
        "PRD_SKU_PRECO_HISTORICO.ID_SKU_PRECO_HISTORICO," +
        "PRD_SKU_PRECO_HISTORICO.PRD_TABELA_PRECO.ID_TAB_PRECO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    #endregion
    public partial class PrdSkuPrecoHistoricoAgrupado : Beltaro.Data.Entity
    {
        #region Private Fields
        // Backing value for CodigoFilial, the branch code shown beside NomeFilial. Its
        // string-length attribute allows 18 characters and it is marked nullable, so its getter
        // returns null as stored.
        private string _CodigoFilial;
        // Backing value for CodLoja, the store code, limited to 20 characters. Unlike CodSku, its
        // getter does not replace null, so a row without a store can read back null.
        private string _CodLoja;
        // Backing value for CodSku. The getter replaces null or empty with string.Empty, so
        // callers never read null from it even though the field starts out null.
        private string _CodSku;
        // Backing value for CodSkuMenor. It gets the same null-to-empty treatment as CodSku and
        // belongs to IdSkuMenor, which reaches the SKU table through the SKU_MENOR_S relation
        // rather than PRD_SKU_PRODUTO.
        private string _CodSkuMenor;
        // Backing value for CodTabelaPreco, the price table code, limited to 15 characters. Reads
        // turn null into string.Empty.
        private string _CodTabelaPreco;
        // Backing value for DescLoja, the store name, connected to CodLoja for lookups. It is
        // nullable and returned exactly as stored.
        private string _DescLoja;
        // Backing value for DescSku, up to 120 characters. Reads turn null into string.Empty.
        private string _DescSku;
        // Backing value for DescSkuMenor, the description paired with CodSkuMenor. Reads turn null
        // into string.Empty.
        private string _DescSkuMenor;
        // Backing value for DescTabelaPreco, the price table description. Reads turn null into
        // string.Empty.
        private string _DescTabelaPreco;
        // Nullable network id taken through the price table path, as its filter key shows. Apart
        // from its own property, nothing in this class reads it.
        private Nullable<int> _IdBandeiraRede;
        // Nullable network id reached through the store path instead of the price table path. It
        // has no lookup configuration, and no logic here reads it.
        private Nullable<int> _IdBandeiraRedeLoja;
        // Backing value for IdFilialPfj, a key member and the first of the five values that link
        // this row to its children. Being a plain int, it is 0 until set.
        private int _IdFilialPfj;
        // Backing value for IdLoja. It is the only nullable member of the five-value child link.
        // In the C# comparison in AdjustHierarchyForSaving, a null parent value matches a null
        // child value.
        private Nullable<int> _IdLoja;
        // Backing value for IdSku, a key member and part of the child link. It defaults to 0.
        private int _IdSku;
        // Backing value for IdSkuMenor, a key member and part of the child link. It maps to the
        // same ID_SKU column as IdSku, but through the SKU_MENOR_S relation.
        private int _IdSkuMenor;
        // Backing value for IdSkuPrecoHistoricoAgrupado. It is a long, while the other ids are
        // int. It is the only property CreateMetaDataMaps marks as a key column, and it is not
        // part of the child link.
        private long _IdSkuPrecoHistoricoAgrupado;
        // Backing value for IdTabPreco, a key member and part of the child link. It defaults to 0.
        private int _IdTabPreco;
        // Backing value for NomeFilial, the branch name connected to CodigoFilial. It is returned
        // as stored, including null.
        private string _NomeFilial;
        // Child detail rows. The field itself may be null, but the property getter swaps null for
        // a new empty list before returning it.
        private IEnumerable<global::Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData.PrdSkuPrecoHistorico> _PrdSkuPrecoHistoricoList;
        #endregion
        #region Flat Methods
        /// <summary>
        /// Returns a List of all entities in this entity's graph. Child relations are traversed recursively.
        /// </summary>
        /// <returns>A List of all entities in this entity's graph.</returns>
        public virtual List<object> GetFlatEntities()
        {
            // The root is always the first element. Each child then contributes whatever its own
            // GetFlatEntities returns, in the collection's enumeration order.
            List<object> list = new List<object> { this };
            // The property getter never returns null, so the null test always passes here and only
            // the count decides. An empty collection skips the loop, leaving a one-element list.
            if ((this.PrdSkuPrecoHistoricoList != null && this.PrdSkuPrecoHistoricoList.Count() > 0))
            {
                // The loop walks the children in enumeration order, so the output keeps that
                // order.
                foreach (var e in this.PrdSkuPrecoHistoricoList)
                {
                    // AddRange appends each child's whole subgraph in one step. The result length
                    // is one plus the sum of the children's lengths. For example, two children
                    // that each return three entities give seven.
                    list.AddRange(e.GetFlatEntities());
                }
            }
            // With no children the caller gets only this entity. Otherwise it gets this entity
            // followed by every descendant the children report.
            return list;
        }

        /// <summary>
        /// Clear all child properties of this entity, so only this entity is left.
        /// </summary>
        public virtual void ResetDetails()
        {
            // Reached through the lazy getter, this condition is always true. With no children the
            // loop does nothing and the null assignment below still runs.
            if ((this.PrdSkuPrecoHistoricoList != null))
            {
                foreach (var e in this.PrdSkuPrecoHistoricoList)
                {
                    // Children are cleared before the reference to them is dropped. Once the next
                    // statement runs, this entity can no longer reach them to reset their details.
                    e.ResetDetails();
                }
                // The assignment goes through the setter, so PropertyChanged fires when the
                // reference differs. The next read returns a fresh empty list, which lets
                // FillDetails treat the entity as childless and load again.
                this.PrdSkuPrecoHistoricoList = null;
            }

        }

        /// <summary>
        /// Fills all child properties of this entity
        /// </summary>
        /// <param name="context">Instance of the BeltaroOperacionalDomainService</param>
        /// <param name="serializedEntitySearch">Filter to the entity's details</param>
        /// <param name="jEntitySearch">Filter's to the entity's details, using javascript notation</param>
        /// <param name="viewNames">Which child relations to fill, fill all if null.</param>
        /// <param name="take">Maximum number of child entries to bring.</param>
        public virtual void FillDetails(ConsultaHistoricoPrecoDataDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {

            // Only if association with view filter is true
            if (viewNames == null || viewNames.Contains("PrdSkuPrecoHistorico"))
            {
                // The caller's filters are deserialized first, and this entity's link filter is
                // appended to them, so loaded children must satisfy both. A null or empty string
                // (as IsNullOrEmpty judges it) starts an empty list, leaving only the link filter.
                List<EntitySearch> parentEntitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));

                // The search targets PrdSkuPrecoHistorico. Its expressions form a flat sequence of
                // property name, operator and value triples, joined by an and/or entry between
                // triples.
                EntitySearch parentEntitySearch = new EntitySearch("PrdSkuPrecoHistorico");
                // First triple: IdFilialPfj must equal this entity's branch id.
                parentEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdFilialPfj"));
                parentEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                // Values are read from the properties at this moment. If a link property changes
                // after the children are loaded, the loaded list is not refreshed.
                parentEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdFilialPfj));
                // The "&&" joiner between triples makes all five equalities required together.
                parentEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.AndOrOperator, "&&"));
                // Second triple: IdTabPreco must equal this entity's price table id.
                parentEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdTabPreco"));
                parentEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                // The price table id is passed as a plain int value.
                parentEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdTabPreco));
                parentEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.AndOrOperator, "&&"));
                // Third triple: IdLoja, the nullable member of the link.
                parentEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdLoja"));
                parentEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                // IdLoja can be null here, and null is then passed as the expression value.
                parentEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdLoja));
                // Joins the store condition to the SKU condition.
                parentEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.AndOrOperator, "&&"));
                // Fourth triple: IdSku must equal this entity's SKU id.
                parentEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdSku"));
                parentEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                // The SKU id is passed as a plain int value.
                parentEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdSku));
                // Joins the SKU condition to the smaller-SKU condition.
                parentEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.AndOrOperator, "&&"));
                // Fifth triple: IdSkuMenor, the last link value.
                parentEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdSkuMenor"));
                parentEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                // The sequence ends with a value and no trailing joiner. For example, with branch
                // 10, table 3, store 7, SKU 42 and smaller SKU 42, it reads IdFilialPfj == 10 &&
                // IdTabPreco == 3 && IdLoja == 7 && IdSku == 42 && IdSkuMenor == 42.
                parentEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdSkuMenor));
                // The link search is added after any caller-supplied searches, which stay in their
                // original order.
                parentEntitySearchList.Add(parentEntitySearch);
                // The combined list is serialized back to a string because both service methods
                // below take the filter in serialized form.
                string compositeChildSerializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(parentEntitySearchList);

                // Loading happens only when there are no children. Existing children are kept even
                // if the filters differ, so calling ResetDetails first is what forces a reload.
                if ((this.PrdSkuPrecoHistoricoList == null || this.PrdSkuPrecoHistoricoList.Count() == 0))
                {
                    // A positive take requests one page starting at row 0 with take rows. Zero or
                    // a negative take fetches every match. Both branches end in ToArray, so the
                    // query runs once and the collection holds an array, not a list.
                    if (take > 0)
                        this.PrdSkuPrecoHistoricoList = context.GetPagedPrdSkuPrecoHistorico(compositeChildSerializedEntitySearch, 0, take, jEntitySearch).ToArray();
                    else
                        this.PrdSkuPrecoHistoricoList = context.GetPrdSkuPrecoHistoricoByEntitySearchNoAssociations(compositeChildSerializedEntitySearch, jEntitySearch).Select(r => r).ToArray();
                }
            }

        }
        #endregion
        #region Hierarchy Changes Methods
        /// <summary>
        /// Adjust the entities' graph during save. The graph held in each of the ChangeSetEntries has
        /// navigation properties, which will cause a faulty situation in the OpenXml.
        /// This situation will be called only within the adapter used to save the graph. To re-assure,
        /// the Associations property will be filled with all the navigation properties.
        /// </summary>
        /// <param name="entity">The root entity of the graph. It is also held in one of the changeSet entities.</param>
        /// <param name="changeSet">The changeSet containing the graph of entities in the ChangeSetEntries.</param>
        /// <returns>True if had changes hierarchy, false if it is a leaf entity.</returns>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // The flag stays false unless children are adopted. The filter below keeps only
            // PrdSkuPrecoHistorico entries with no parent reference and no current or original
            // associations whose five link values equal this entity's. Lifted equality makes null
            // IdLoja on both sides a match.
            bool haveChanges = false;
            // Adjust Hierarchy for PrdSkuPrecoHistorico.
            List<ChangeSetEntry> csePrdSkuPrecoHistorico = changeSet.ChangeSetEntries.Where(e => (e.Entity is PrdSkuPrecoHistorico
                    && ((PrdSkuPrecoHistorico)e.Entity).PrdSkuPrecoHistoricoAgrupado == null
                    && e.Associations == null
                    && e.OriginalAssociations == null
                    && ((PrdSkuPrecoHistorico)e.Entity).IdFilialPfj == this.IdFilialPfj
                    && ((PrdSkuPrecoHistorico)e.Entity).IdTabPreco == this.IdTabPreco
                    && ((PrdSkuPrecoHistorico)e.Entity).IdLoja == this.IdLoja
                    && ((PrdSkuPrecoHistorico)e.Entity).IdSku == this.IdSku
                    && ((PrdSkuPrecoHistorico)e.Entity).IdSkuMenor == this.IdSkuMenor
                    )).ToList();
            // Adoption happens only when matching entries exist and this entity has no children
            // yet. If children are already loaded, the change set is left untouched and the method
            // returns false.
            if (csePrdSkuPrecoHistorico.Count > 0 && (this.PrdSkuPrecoHistoricoList == null || this.PrdSkuPrecoHistoricoList.Count() == 0))
            {
                // The children list is taken from the matching entries in change-set order and
                // replaces the empty collection.
                this.PrdSkuPrecoHistoricoList = csePrdSkuPrecoHistorico.Select(e => (global::Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData.PrdSkuPrecoHistorico)e.Entity).ToList();
                // Collects the change-set positions of the adopted children, in the same order as
                // the list above.
                List<int> indexes = new List<int>();

                // This entity's own position in the change set. Each child's association must
                // point back to it.
                int currentCseIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                // Every matched entry gets its back-reference and association here.
                foreach (ChangeSetEntry cse in csePrdSkuPrecoHistorico)
                {
                    // The recorded position lets the parent's association name its children by
                    // index.
                    indexes.Add(changeSet.ChangeSetEntries.IndexOf(cse));
                    ((PrdSkuPrecoHistorico)cse.Entity).PrdSkuPrecoHistoricoAgrupado = this;
                    // Each child gets its own new dictionary. Because Associations is then
                    // non-null, the filter above will not pick this entry up again on a later call
                    // from another parent with the same key values.
                    cse.Associations = new Dictionary<string, int[]>();
                    // A one-element array points the child at its parent's position. For example,
                    // a parent at 0 with children at 1 and 3 gives each child the value [0].
                    cse.Associations.Add("PrdSkuPrecoHistoricoAgrupado", new int[] { currentCseIndex });
                }
                // Reports to the caller that the graph was changed.
                haveChanges = true;
                // An existing associations dictionary on the parent entry is reused, and its other
                // keys are kept.
                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();
                // Continuing the example, the parent entry gets the key with value [1, 3].
                // Dictionary.Add throws ArgumentException if that key is already present.
                entity.Associations.Add("PrdSkuPrecoHistoricoList", indexes.ToArray());
            }
            // True only when at least one child was adopted in this call.
            return haveChanges;
        }

        #endregion
        #region Field Attributes
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMember(Name = "CodigoFilial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código da Filial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(18)]
        [FunctionalPoint(
            "Precision[18:0];" +
            "IsEditable[false];" +
            "CustomMediaTable[];" +
            "IsAutomaticSequency[false];" +
            "IsNull[true];" +
            "DomainName[];" +
            "KpiName[];" +
            "KpiRelatedAttribute[];" +
            "DefaultValue[];" +
            "DataFormatString[];" +
            "OrderByOrientation[Ascending];" +
            "OrderBySequence[-1];" +
            "AggregationFunction[None];" +
            "ObjectClass[LookUpTextBox];" +
            "ConnectedField[];" +
            "Mask[];" +
            "MaskType[];" +
            "ExcludedAsFilter[false];" +
            "LookUpName[LookUpTbcFilial];" +
            "LookUpTitle[Seleção de (Código da Filial)];" +
            "LookUpQuery[executeLookUpTbcFilial];" +
            "LookUpFinalize[finalizeLookUpTbcFilial];" +
            "LookUpDisplayColumns[{\"IdFilialPfj\" : \"Id Filial Pfj\", \"CodigoFilial\" : \"Código\", \"NomeFilial\" : \"Nome\"}];" +
            "LookUpColumns[{\"IdFilialPfj\" : false, \"CodigoFilial\" : true, \"NomeFilial\" : true}];" +
            "FilterDataKey[PRD_SKU_PRECO_HISTORICO.TBC_FILIAL.CODIGO_FILIAL];" +
            "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodigoFilial#false##18:0##Código#1#true##::LookUpTbcFilial##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData#IQueryable###true#false", EdmKey = "PRD_SKU_PRECO_HISTORICO.TBC_FILIAL.CODIGO_FILIAL")]
        public string CodigoFilial
        {
            // The branch code is returned exactly as stored, so null comes back as null.
            get
            {
                return _CodigoFilial;
            }
            set
            {
                // String != compares values ordinally, so assigning an equal string raises
                // nothing. Null and "" count as different.
                if ((this._CodigoFilial != value))
                {
                    // Validation runs before any notification. If it throws, the field keeps its
                    // old value and neither change event fires.
                    ValidateProperty("CodigoFilial", value);
                    // The changing notification fires while the old value is still in place.
                    RaiseDataMemberChanging("CodigoFilial");
                    // The field is assigned only after validation and the changing notification
                    // succeed.
                    this._CodigoFilial = value;
                    // The changed notification fires after assignment, so listeners read the new
                    // value.
                    RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }

        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMember(Name = "CodLoja", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código da Loja", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint(
            "Precision[20:0];" +
            "IsEditable[false];" +
            "CustomMediaTable[];" +
            "IsAutomaticSequency[false];" +
            "IsNull[true];" +
            "DomainName[];" +
            "KpiName[];" +
            "KpiRelatedAttribute[];" +
            "DefaultValue[];" +
            "DataFormatString[];" +
            "OrderByOrientation[Ascending];" +
            "OrderBySequence[-1];" +
            "AggregationFunction[None];" +
            "ObjectClass[LookUpTextBox];" +
            "ConnectedField[];" +
            "Mask[];" +
            "MaskType[];" +
            "ExcludedAsFilter[false];" +
            "LookUpName[LookUpLjvLoja];" +
            "LookUpTitle[Seleção de (Código da Loja)];" +
            "LookUpQuery[executeLookUpLjvLoja];" +
            "LookUpFinalize[finalizeLookUpLjvLoja];" +
            "LookUpDisplayColumns[{\"IdLoja\" : \"Id Loja\", \"CodLoja\" : \"Código\", \"DescLoja\" : \"Nome\"}];" +
            "LookUpColumns[{\"IdLoja\" : false, \"CodLoja\" : true, \"DescLoja\" : true}];" +
            "FilterDataKey[PRD_SKU_PRECO_HISTORICO.LJV_LOJA.COD_LOJA];" +
            "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodLoja#false##200##Código#1#true##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData#IQueryable#IdBandeiraRede[IdBandeiraRede]##true#false", EdmKey = "PRD_SKU_PRECO_HISTORICO.LJV_LOJA.COD_LOJA")]
        public string CodLoja
        {
            // The store code is returned as stored. Null means no store code was loaded.
            get
            {
                return _CodLoja;
            }
            set
            {
                // Equal codes skip validation and both notifications.
                if ((this._CodLoja != value))
                {
                    // Validation precedes both notifications, so a rejected value leaves the field
                    // and listeners untouched.
                    ValidateProperty("CodLoja", value);
                    RaiseDataMemberChanging("CodLoja");
                    this._CodLoja = value;
                    // Listeners are told only after the new store code is in place.
                    RaiseDataMemberChanged("CodLoja");
                }
            }
        }

        /// <summary>
        /// No documentation available.
		/// </summary>        
        [DataMember(IsRequired = true, Name = "CodSku", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código do Sku", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(25)]
        [FunctionalPoint(
            "Precision[25:0];" +
            "IsEditable[false];" +
            "CustomMediaTable[];" +
            "IsAutomaticSequency[false];" +
            "IsNull[false];" +
            "DomainName[];" +
            "KpiName[];" +
            "KpiRelatedAttribute[];" +
            "DefaultValue[];" +
            "DataFormatString[];" +
            "OrderByOrientation[Ascending];" +
            "OrderBySequence[-1];" +
            "AggregationFunction[None];" +
            "ObjectClass[LookUpTextBox];" +
            "ConnectedField[];" +
            "Mask[];" +
            "MaskType[];" +
            "ExcludedAsFilter[false];" +
            "LookUpName[LookUpPrdSkuProduto];" +
            "LookUpTitle[Seleção de (Código do Sku)];" +
            "LookUpQuery[executeLookUpPrdSkuProduto];" +
            "LookUpFinalize[finalizeLookUpPrdSkuProduto];" +
            "LookUpDisplayColumns[{\"IdSku\" : \"Id Sku\", \"CodSku\" : \"Código\", \"DescSku\" : \"Descrição\"}];" +
            "LookUpColumns[{\"IdSku\" : false, \"CodSku\" : true, \"DescSku\" : true}];" +
            "FilterDataKey[PRD_SKU_PRECO_HISTORICO.PRD_SKU_PRODUTO.COD_SKU];" +
            "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodSku#false##25:0##Código#1#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData#IQueryable###true#false", EdmKey = "PRD_SKU_PRECO_HISTORICO.PRD_SKU_PRODUTO.COD_SKU")]
        public string CodSku 
        {
            // This getter normalizes the field instead of returning it directly.
            get
            {
                // The getter writes string.Empty into the field without going through the setter,
                // so no validation or change notification happens on read. Once read, the field
                // holds "" rather than null, and a later assignment of null counts as a change.
                if ((this._CodSku.IsNullOrEmpty()))
                {
                    this._CodSku = string.Empty;
                }
                // Readers always get a non-null string.
                return _CodSku;
            }
            set
            {
                // After a read has normalized the field to "", assigning "" raises nothing, while
                // assigning null raises both notifications.
                if ((this._CodSku != value))
                {
                    // The value is validated before it is stored, using the same guard order as
                    // every scalar setter here.
                    ValidateProperty("CodSku", value);
                    RaiseDataMemberChanging("CodSku");
                    this._CodSku = value;
                    // Fires after the new SKU code is stored.
                    RaiseDataMemberChanged("CodSku");
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
		/// </summary>        
        [DataMember(IsRequired = true, Name = "CodSkuMenor", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código do Sku Menor", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(25)]
        [FunctionalPoint(
            "Precision[25:0];" +
            "IsEditable[false];" +
            "CustomMediaTable[];" +
            "IsAutomaticSequency[false];" +
            "IsNull[false];" +
            "DomainName[];" +
            "KpiName[];" +
            "KpiRelatedAttribute[];" +
            "DefaultValue[];" +
            "DataFormatString[];" +
            "OrderByOrientation[Ascending];" +
            "OrderBySequence[-1];" +
            "AggregationFunction[None];" +
            "ObjectClass[LookUpTextBox];" +
            "ConnectedField[];" +
            "Mask[];" +
            "MaskType[];" +
            "ExcludedAsFilter[false];" +
            "LookUpName[LookUpSkuMenor];" +
            "LookUpTitle[Seleção de (Código do Sku Menor)];" +
            "LookUpQuery[executeLookUpSkuMenor];" +
            "LookUpFinalize[finalizeLookUpSkuMenor];" +
            "LookUpDisplayColumns[{\"CodSkuMenor\" : \"Código\", \"DescSkuMenor\" : \"Descrição\", \"IdSkuMenor\" : \"Id Sku Menor\"}];" +
            "LookUpColumns[{\"CodSkuMenor\" : true, \"DescSkuMenor\" : true, \"IdSkuMenor\" : false}];" +
            "FilterDataKey[PRD_SKU_PRECO_HISTORICO.SKU_MENOR_S.COD_SKU];" +
            "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodSkuMenor#false##25:0##Código#0#true##::LookUpSkuMenor#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false#SKU_MENOR#PRD_SKU_PRODUTO#Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData#IQueryable###true#false", EdmKey = "PRD_SKU_PRECO_HISTORICO.SKU_MENOR_S.COD_SKU")]
        public string CodSkuMenor 
        {
            get
            {
                // The same silent normalization as CodSku: null or empty becomes "" with no
                // notification.
                if ((this._CodSkuMenor.IsNullOrEmpty()))
                {
                    this._CodSkuMenor = string.Empty;
                }
                // Callers always see a string, never null.
                return _CodSkuMenor;
            }
            set
            {
                // Value comparison. An identical smaller-SKU code leaves state and listeners
                // unchanged.
                if ((this._CodSkuMenor != value))
                {
                    // Validation failure leaves the previous code in place.
                    ValidateProperty("CodSkuMenor", value);
                    RaiseDataMemberChanging("CodSkuMenor");
                    this._CodSkuMenor = value;
                    // Fires after the new smaller-SKU code is stored.
                    RaiseDataMemberChanged("CodSkuMenor");
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
		/// </summary>        
        [DataMember(IsRequired = true, Name = "CodTabelaPreco", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código da Tabela Preço", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(15)]
        [FunctionalPoint(
            "Precision[15:0];" +
            "IsEditable[false];" +
            "CustomMediaTable[];" +
            "IsAutomaticSequency[false];" +
            "IsNull[false];" +
            "DomainName[];" +
            "KpiName[];" +
            "KpiRelatedAttribute[];" +
            "DefaultValue[];" +
            "DataFormatString[];" +
            "OrderByOrientation[Ascending];" +
            "OrderBySequence[-1];" +
            "AggregationFunction[None];" +
            "ObjectClass[LookUpTextBox];" +
            "ConnectedField[];" +
            "Mask[];" +
            "MaskType[];" +
            "ExcludedAsFilter[false];" +
            "LookUpName[LookUpPrdTabelaPreco];" +
            "LookUpTitle[Seleção de (Código da Tabela Preço)];" +
            "LookUpQuery[executeLookUpPrdTabelaPreco];" +
            "LookUpFinalize[finalizeLookUpPrdTabelaPreco];" +
            "LookUpDisplayColumns[{\"IdTabPreco\" : \"Id Tab Preco\", \"CodTabelaPreco\" : \"Código\", \"DescTabelaPreco\" : \"Descrição\", \"IdBandeiraRede\" : \"Id Bandeira Rede\"}];" +
            "LookUpColumns[{\"IdTabPreco\" : false, \"CodTabelaPreco\" : true, \"DescTabelaPreco\" : true, \"IdBandeiraRede\" : false}];" +
            "FilterDataKey[PRD_SKU_PRECO_HISTORICO.PRD_TABELA_PRECO.COD_TABELA_PRECO];" +
            "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodTabelaPreco#false##15:0##Código#1#true##::LookUpPrdTabelaPreco##false#false#PRD_TABELA_PRECO#PRD_TABELA_PRECO#Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData#IQueryable#IdBandeiraRede[IdBandeiraRede]#IdTabPreco[IdBandeiraRede=IdBandeiraRede];CodTabelaPreco[IdBandeiraRede=IdBandeiraRede];DescTabelaPreco[IdBandeiraRede=IdBandeiraRede]#true#false", EdmKey = "PRD_SKU_PRECO_HISTORICO.PRD_TABELA_PRECO.COD_TABELA_PRECO")]
        public string CodTabelaPreco 
        {
            get
            {
                // The price table code is normalized to "" on read, bypassing the setter.
                if ((this._CodTabelaPreco.IsNullOrEmpty()))
                {
                    this._CodTabelaPreco = string.Empty;
                }
                // Always non-null after the check above.
                return _CodTabelaPreco;
            }
            set
            {
                // Only a real change in the code runs validation and the notifications.
                if ((this._CodTabelaPreco != value))
                {
                    // A rejected code leaves the stored code unchanged.
                    ValidateProperty("CodTabelaPreco", value);
                    RaiseDataMemberChanging("CodTabelaPreco");
                    this._CodTabelaPreco = value;
                    // Fires after the new price table code is stored.
                    RaiseDataMemberChanged("CodTabelaPreco");
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMember(Name = "DescLoja", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Loja", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(
            "Precision[60:0];" +
            "IsEditable[false];" +
            "CustomMediaTable[];" +
            "IsAutomaticSequency[false];" +
            "IsNull[true];" +
            "DomainName[];" +
            "KpiName[];" +
            "KpiRelatedAttribute[];" +
            "DefaultValue[];" +
            "DataFormatString[];" +
            "OrderByOrientation[Ascending];" +
            "OrderBySequence[-1];" +
            "AggregationFunction[None];" +
            "ObjectClass[LookUpTextBox];" +
            "ConnectedField[CodLoja];" +
            "Mask[];" +
            "MaskType[];" +
            "ExcludedAsFilter[false];" +
            "LookUpName[LookUpLjvLoja];" +
            "LookUpTitle[Seleção de (Loja)];" +
            "LookUpQuery[executeLookUpLjvLoja];" +
            "LookUpFinalize[finalizeLookUpLjvLoja];" +
            "LookUpDisplayColumns[{\"IdLoja\" : \"Id Loja\", \"CodLoja\" : \"Código\", \"DescLoja\" : \"Nome\"}];" +
            "LookUpColumns[{\"IdLoja\" : false, \"CodLoja\" : true, \"DescLoja\" : true}];" +
            "FilterDataKey[PRD_SKU_PRECO_HISTORICO.LJV_LOJA.DESC_LOJA];" +
            "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescLoja#false##600##Nome#2#true##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData#IQueryable#IdBandeiraRede[IdBandeiraRede]##true#false", EdmKey = "PRD_SKU_PRECO_HISTORICO.LJV_LOJA.DESC_LOJA")]
        public string DescLoja
        {
            get
            {
                // The store name is returned as stored, so it can be null.
                return _DescLoja;
            }
            set
            {
                // An equal name is a no-op.
                if ((this._DescLoja != value))
                {
                    // Validation happens before the changing notification.
                    ValidateProperty("DescLoja", value);
                    RaiseDataMemberChanging("DescLoja");
                    this._DescLoja = value;
                    // Fires once the new store name is stored.
                    RaiseDataMemberChanged("DescLoja");
                }
            }
        }

        /// <summary>
        /// No documentation available.
		/// </summary>        
        [DataMember(IsRequired = true, Name = "DescSku", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Sku", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(120)]
        [FunctionalPoint(
            "Precision[120:0];" +
            "IsEditable[false];" +
            "CustomMediaTable[];" +
            "IsAutomaticSequency[false];" +
            "IsNull[false];" +
            "DomainName[];" +
            "KpiName[];" +
            "KpiRelatedAttribute[];" +
            "DefaultValue[];" +
            "DataFormatString[];" +
            "OrderByOrientation[Ascending];" +
            "OrderBySequence[-1];" +
            "AggregationFunction[None];" +
            "ObjectClass[LookUpTextBox];" +
            "ConnectedField[CodSku];" +
            "Mask[];" +
            "MaskType[];" +
            "ExcludedAsFilter[false];" +
            "LookUpName[LookUpPrdSkuProduto];" +
            "LookUpTitle[Seleção de (Sku)];" +
            "LookUpQuery[executeLookUpPrdSkuProduto];" +
            "LookUpFinalize[finalizeLookUpPrdSkuProduto];" +
            "LookUpDisplayColumns[{\"IdSku\" : \"Id Sku\", \"CodSku\" : \"Código\", \"DescSku\" : \"Descrição\"}];" +
            "LookUpColumns[{\"IdSku\" : false, \"CodSku\" : true, \"DescSku\" : true}];" +
            "FilterDataKey[PRD_SKU_PRECO_HISTORICO.PRD_SKU_PRODUTO.DESC_SKU];" +
            "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescSku#false##120:0##Descrição#2#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData#IQueryable###true#false", EdmKey = "PRD_SKU_PRECO_HISTORICO.PRD_SKU_PRODUTO.DESC_SKU")]
        public string DescSku 
        {
            get
            {
                // An empty or null SKU description is replaced with "" in place, without
                // notifications.
                if ((this._DescSku.IsNullOrEmpty()))
                {
                    this._DescSku = string.Empty;
                }
                // Never null after the normalization above.
                return _DescSku;
            }
            set
            {
                // Equal descriptions skip the whole change path.
                if ((this._DescSku != value))
                {
                    // If validation rejects the description, it is not stored.
                    ValidateProperty("DescSku", value);
                    RaiseDataMemberChanging("DescSku");
                    this._DescSku = value;
                    // Fires after the new description is stored.
                    RaiseDataMemberChanged("DescSku");
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
		/// </summary>        
        [DataMember(IsRequired = true, Name = "DescSkuMenor", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Sku Menor", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(120)]
        [FunctionalPoint(
            "Precision[120:0];" +
            "IsEditable[false];" +
            "CustomMediaTable[];" +
            "IsAutomaticSequency[false];" +
            "IsNull[false];" +
            "DomainName[];" +
            "KpiName[];" +
            "KpiRelatedAttribute[];" +
            "DefaultValue[];" +
            "DataFormatString[];" +
            "OrderByOrientation[Ascending];" +
            "OrderBySequence[-1];" +
            "AggregationFunction[None];" +
            "ObjectClass[LookUpTextBox];" +
            "ConnectedField[CodSkuMenor];" +
            "Mask[];" +
            "MaskType[];" +
            "ExcludedAsFilter[false];" +
            "LookUpName[LookUpSkuMenor];" +
            "LookUpTitle[Seleção de (Sku Menor)];" +
            "LookUpQuery[executeLookUpSkuMenor];" +
            "LookUpFinalize[finalizeLookUpSkuMenor];" +
            "LookUpDisplayColumns[{\"CodSkuMenor\" : \"Código\", \"DescSkuMenor\" : \"Descrição\", \"IdSkuMenor\" : \"Id Sku Menor\"}];" +
            "LookUpColumns[{\"CodSkuMenor\" : true, \"DescSkuMenor\" : true, \"IdSkuMenor\" : false}];" +
            "FilterDataKey[PRD_SKU_PRECO_HISTORICO.SKU_MENOR_S.DESC_SKU];" +
            "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescSkuMenor#false##120:0##Descrição#1#true##::LookUpSkuMenor#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false#SKU_MENOR#PRD_SKU_PRODUTO#Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData#IQueryable###true#false", EdmKey = "PRD_SKU_PRECO_HISTORICO.SKU_MENOR_S.DESC_SKU")]
        public string DescSkuMenor 
        {
            get
            {
                // The smaller-SKU description is normalized the same way as DescSku.
                if ((this._DescSkuMenor.IsNullOrEmpty()))
                {
                    this._DescSkuMenor = string.Empty;
                }
                // Never null for callers.
                return _DescSkuMenor;
            }
            set
            {
                // Only a differing description triggers validation and events.
                if ((this._DescSkuMenor != value))
                {
                    // Validation precedes both notifications.
                    ValidateProperty("DescSkuMenor", value);
                    RaiseDataMemberChanging("DescSkuMenor");
                    this._DescSkuMenor = value;
                    // Fires after storage.
                    RaiseDataMemberChanged("DescSkuMenor");
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
		/// </summary>        
        [DataMember(IsRequired = true, Name = "DescTabelaPreco", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Tabela Preço", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(25)]
        [FunctionalPoint(
            "Precision[25:0];" +
            "IsEditable[false];" +
            "CustomMediaTable[];" +
            "IsAutomaticSequency[false];" +
            "IsNull[false];" +
            "DomainName[];" +
            "KpiName[];" +
            "KpiRelatedAttribute[];" +
            "DefaultValue[];" +
            "DataFormatString[];" +
            "OrderByOrientation[Ascending];" +
            "OrderBySequence[-1];" +
            "AggregationFunction[None];" +
            "ObjectClass[LookUpTextBox];" +
            "ConnectedField[CodTabelaPreco];" +
            "Mask[];" +
            "MaskType[];" +
            "ExcludedAsFilter[false];" +
            "LookUpName[LookUpPrdTabelaPreco];" +
            "LookUpTitle[Seleção de (Tabela Preço)];" +
            "LookUpQuery[executeLookUpPrdTabelaPreco];" +
            "LookUpFinalize[finalizeLookUpPrdTabelaPreco];" +
            "LookUpDisplayColumns[{\"IdTabPreco\" : \"Id Tab Preco\", \"CodTabelaPreco\" : \"Código\", \"DescTabelaPreco\" : \"Descrição\", \"IdBandeiraRede\" : \"Id Bandeira Rede\"}];" +
            "LookUpColumns[{\"IdTabPreco\" : false, \"CodTabelaPreco\" : true, \"DescTabelaPreco\" : true, \"IdBandeiraRede\" : false}];" +
            "FilterDataKey[PRD_SKU_PRECO_HISTORICO.PRD_TABELA_PRECO.DESC_TABELA_PRECO];" +
            "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescTabelaPreco#false##25:0##Descrição#2#true##::LookUpPrdTabelaPreco##false#false#PRD_TABELA_PRECO#PRD_TABELA_PRECO#Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData#IQueryable#IdBandeiraRede[IdBandeiraRede]#IdTabPreco[IdBandeiraRede=IdBandeiraRede];CodTabelaPreco[IdBandeiraRede=IdBandeiraRede];DescTabelaPreco[IdBandeiraRede=IdBandeiraRede]#true#false", EdmKey = "PRD_SKU_PRECO_HISTORICO.PRD_TABELA_PRECO.DESC_TABELA_PRECO")]
        public string DescTabelaPreco 
        {
            get
            {
                // The price table description is normalized to "" on read, without notifications.
                if ((this._DescTabelaPreco.IsNullOrEmpty()))
                {
                    this._DescTabelaPreco = string.Empty;
                }
                // Always a non-null string.
                return _DescTabelaPreco;
            }
            set
            {
                // Equal descriptions do nothing.
                if ((this._DescTabelaPreco != value))
                {
                    // A rejected description leaves the old one in place.
                    ValidateProperty("DescTabelaPreco", value);
                    RaiseDataMemberChanging("DescTabelaPreco");
                    this._DescTabelaPreco = value;
                    // Fires after the new description is stored.
                    RaiseDataMemberChanged("DescTabelaPreco");
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMember(Name = "IdBandeiraRede", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Bandeira Rede", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(
            "Precision[10:0];" +
            "IsEditable[false];" +
            "CustomMediaTable[];" +
            "IsAutomaticSequency[false];" +
            "IsNull[true];" +
            "DomainName[];" +
            "KpiName[];" +
            "KpiRelatedAttribute[];" +
            "DefaultValue[];" +
            "DataFormatString[];" +
            "OrderByOrientation[Ascending];" +
            "OrderBySequence[-1];" +
            "AggregationFunction[None];" +
            "ObjectClass[LookUpTextBox];" +
            "ConnectedField[];" +
            "Mask[];" +
            "MaskType[];" +
            "ExcludedAsFilter[false];" +
            "LookUpName[LookUpPrdTabelaPreco];" +
            "LookUpTitle[Seleção de (Id Bandeira Rede)];" +
            "LookUpQuery[executeLookUpPrdTabelaPreco];" +
            "LookUpFinalize[finalizeLookUpPrdTabelaPreco];" +
            "LookUpDisplayColumns[{\"IdTabPreco\" : \"Id Tab Preco\", \"CodTabelaPreco\" : \"Código\", \"DescTabelaPreco\" : \"Descrição\", \"IdBandeiraRede\" : \"Id Bandeira Rede\"}];" +
            "LookUpColumns[{\"IdTabPreco\" : false, \"CodTabelaPreco\" : true, \"DescTabelaPreco\" : true, \"IdBandeiraRede\" : false}];" +
            "FilterDataKey[PRD_SKU_PRECO_HISTORICO.PRD_TABELA_PRECO.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE];" +
            "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdBandeiraRede#true##12:0##Id Bandeira Rede#3#false##::LookUpPrdTabelaPreco##false#false#PRD_TABELA_PRECO#PRD_TABELA_PRECO#Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData#IQueryable#IdBandeiraRede[IdBandeiraRede]#IdTabPreco[IdBandeiraRede=IdBandeiraRede];CodTabelaPreco[IdBandeiraRede=IdBandeiraRede];DescTabelaPreco[IdBandeiraRede=IdBandeiraRede]#true#false", EdmKey = "PRD_SKU_PRECO_HISTORICO.PRD_TABELA_PRECO.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
        public Nullable<int> IdBandeiraRede
        {
            get
            {
                // Returns the nullable network id as stored.
                return _IdBandeiraRede;
            }
            set
            {
                // Lifted != on Nullable<int>: null to null is no change, while null to 5 or 5 to
                // null is a change.
                if ((this._IdBandeiraRede != value))
                {
                    // Null values go through validation like any other value.
                    ValidateProperty("IdBandeiraRede", value);
                    RaiseDataMemberChanging("IdBandeiraRede");
                    this._IdBandeiraRede = value;
                    // Fires after the new network id is stored.
                    RaiseDataMemberChanged("IdBandeiraRede");
                }
            }
        }

        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMember(Name = "IdBandeiraRedeLoja", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Bandeira Rede1", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(
            "Precision[10:0];" +
            "IsEditable[false];" +
            "CustomMediaTable[];" +
            "IsAutomaticSequency[false];" +
            "IsNull[true];" +
            "DomainName[];" +
            "KpiName[];" +
            "KpiRelatedAttribute[];" +
            "DefaultValue[];" +
            "DataFormatString[];" +
            "OrderByOrientation[Ascending];" +
            "OrderBySequence[-1];" +
            "AggregationFunction[None];" +
            "ObjectClass[LookUpTextBox];" +
            "ConnectedField[];" +
            "Mask[];" +
            "MaskType[];" +
            "ExcludedAsFilter[false];" +
            "FilterDataKey[PRD_SKU_PRECO_HISTORICO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE];" +
            "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRECO_HISTORICO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
        public Nullable<int> IdBandeiraRedeLoja
        {
            get
            {
                // Returns the store-side network id as stored, which may be null.
                return _IdBandeiraRedeLoja;
            }
            set
            {
                // Lifted comparison, so two nulls count as equal.
                if ((this._IdBandeiraRedeLoja != value))
                {
                    // Validation precedes the notifications.
                    ValidateProperty("IdBandeiraRedeLoja", value);
                    RaiseDataMemberChanging("IdBandeiraRedeLoja");
                    this._IdBandeiraRedeLoja = value;
                    // Fires after assignment.
                    RaiseDataMemberChanged("IdBandeiraRedeLoja");
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdFilialPfj", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Filial Pfj", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key()]
        [FunctionalPoint(
            "Precision[10:0];" +
            "IsEditable[true];" +
            "CustomMediaTable[];" +
            "IsAutomaticSequency[false];" +
            "IsNull[false];" +
            "DomainName[];" +
            "KpiName[];" +
            "KpiRelatedAttribute[];" +
            "DefaultValue[];" +
            "DataFormatString[];" +
            "OrderByOrientation[Ascending];" +
            "OrderBySequence[-1];" +
            "AggregationFunction[None];" +
            "ObjectClass[LookUpTextBox];" +
            "ConnectedField[];" +
            "Mask[];" +
            "MaskType[];" +
            "ExcludedAsFilter[false];" +
            "LookUpName[LookUpTbcFilial];" +
            "LookUpTitle[Seleção de (Id Filial Pfj)];" +
            "LookUpQuery[executeLookUpTbcFilial];" +
            "LookUpFinalize[finalizeLookUpTbcFilial];" +
            "LookUpDisplayColumns[{\"IdFilialPfj\" : \"Id Filial Pfj\", \"CodigoFilial\" : \"Código\", \"NomeFilial\" : \"Nome\"}];" +
            "LookUpColumns[{\"IdFilialPfj\" : false, \"CodigoFilial\" : true, \"NomeFilial\" : true}];" +
            "FilterDataKey[PRD_SKU_PRECO_HISTORICO.TBC_FILIAL.ID_FILIAL_PFJ];" +
            "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdFilialPfj#true##12:0##Id Filial Pfj#0#false##::LookUpTbcFilial##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData#IQueryable###true#false", EdmKey = "PRD_SKU_PRECO_HISTORICO.TBC_FILIAL.ID_FILIAL_PFJ")]
        public int IdFilialPfj
        {
            get
            {
                // Returns the branch id, which is 0 until set.
                return _IdFilialPfj;
            }
            set
            {
                // Int comparison. Assigning 0 to a new instance changes nothing and raises
                // nothing.
                if ((this._IdFilialPfj != value))
                {
                    // The branch id is a key and part of the child link. Changing it after
                    // children are loaded does not refilter or relink them.
                    ValidateProperty("IdFilialPfj", value);
                    RaiseDataMemberChanging("IdFilialPfj");
                    this._IdFilialPfj = value;
                    // Fires after the new branch id is stored.
                    RaiseDataMemberChanged("IdFilialPfj");
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMember(Name = "IdLoja", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Loja", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(
            "Precision[12:0];" +
            "IsEditable[true];" +
            "CustomMediaTable[];" +
            "IsAutomaticSequency[false];" +
            "IsNull[true];" +
            "DomainName[];" +
            "KpiName[];" +
            "KpiRelatedAttribute[];" +
            "DefaultValue[];" +
            "DataFormatString[];" +
            "OrderByOrientation[Ascending];" +
            "OrderBySequence[-1];" +
            "AggregationFunction[None];" +
            "ObjectClass[LookUpTextBox];" +
            "ConnectedField[];" +
            "Mask[];" +
            "MaskType[];" +
            "ExcludedAsFilter[false];" +
            "LookUpName[LookUpLjvLoja];" +
            "LookUpTitle[Seleção de (Id Loja)];" +
            "LookUpQuery[executeLookUpLjvLoja];" +
            "LookUpFinalize[finalizeLookUpLjvLoja];" +
            "LookUpDisplayColumns[{\"IdLoja\" : \"Id Loja\", \"CodLoja\" : \"Código\", \"DescLoja\" : \"Nome\"}];" +
            "LookUpColumns[{\"IdLoja\" : false, \"CodLoja\" : true, \"DescLoja\" : true}];" +
            "FilterDataKey[CASE WHEN PRD_SKU_PRECO_HISTORICO.LJV_LOJA.ID_LOJA  is null  || PRD_SKU_PRECO_HISTORICO.LJV_LOJA.ID_LOJA = 0 THEN -9999 ELSE PRD_SKU_PRECO_HISTORICO.LJV_LOJA.ID_LOJA  END];" +
            "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdLoja#true##12:0##Id Loja#0#false##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData#IQueryable#IdBandeiraRede[IdBandeiraRede]##true#false", EdmKey = "@Iif(PRD_SKU_PRECO_HISTORICO.LJV_LOJA.ID_LOJA == null  || PRD_SKU_PRECO_HISTORICO.LJV_LOJA.ID_LOJA == 0;;-9999;;PRD_SKU_PRECO_HISTORICO.LJV_LOJA.ID_LOJA )")]
        public Nullable<int> IdLoja
        {
            get
            {
                // Returns the store id. Null is a valid value and matches null on children when
                // linking.
                return _IdLoja;
            }
            set
            {
                // Lifted != lets null-to-value and value-to-null both count as changes.
                if ((this._IdLoja != value))
                {
                    // Validation runs before the value is used in any later child filter.
                    ValidateProperty("IdLoja", value);
                    RaiseDataMemberChanging("IdLoja");
                    this._IdLoja = value;
                    // Fires after assignment. Children already loaded keep their old link.
                    RaiseDataMemberChanged("IdLoja");
                }
            }
        }

        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdSku", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Sku", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key()]
        [FunctionalPoint(
            "Precision[10:0];" +
            "IsEditable[true];" +
            "CustomMediaTable[];" +
            "IsAutomaticSequency[false];" +
            "IsNull[false];" +
            "DomainName[];" +
            "KpiName[];" +
            "KpiRelatedAttribute[];" +
            "DefaultValue[];" +
            "DataFormatString[];" +
            "OrderByOrientation[Ascending];" +
            "OrderBySequence[-1];" +
            "AggregationFunction[None];" +
            "ObjectClass[LookUpTextBox];" +
            "ConnectedField[];" +
            "Mask[];" +
            "MaskType[];" +
            "ExcludedAsFilter[false];" +
            "LookUpName[LookUpPrdSkuProduto];" +
            "LookUpTitle[Seleção de (Id Sku)];" +
            "LookUpQuery[executeLookUpPrdSkuProduto];" +
            "LookUpFinalize[finalizeLookUpPrdSkuProduto];" +
            "LookUpDisplayColumns[{\"IdSku\" : \"Id Sku\", \"CodSku\" : \"Código\", \"DescSku\" : \"Descrição\"}];" +
            "LookUpColumns[{\"IdSku\" : false, \"CodSku\" : true, \"DescSku\" : true}];" +
            "FilterDataKey[PRD_SKU_PRECO_HISTORICO.PRD_SKU_PRODUTO.ID_SKU];" +
            "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdSku#true##12:0##Id Sku#0#false##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData#IQueryable###true#false", EdmKey = "PRD_SKU_PRECO_HISTORICO.PRD_SKU_PRODUTO.ID_SKU")]
        public int IdSku
        {
            get
            {
                // Returns the SKU id, which is 0 until set.
                return _IdSku;
            }
            set
            {
                // An equal SKU id does nothing.
                if ((this._IdSku != value))
                {
                    // A rejected SKU id is not stored.
                    ValidateProperty("IdSku", value);
                    RaiseDataMemberChanging("IdSku");
                    this._IdSku = value;
                    // Fires after the new SKU id is stored.
                    RaiseDataMemberChanged("IdSku");
                }
            }
        }

        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdSkuMenor", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Sku1", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key()]
        [FunctionalPoint(
            "Precision[10:0];" +
            "IsEditable[true];" +
            "CustomMediaTable[];" +
            "IsAutomaticSequency[false];" +
            "IsNull[false];" +
            "DomainName[];" +
            "KpiName[];" +
            "KpiRelatedAttribute[];" +
            "DefaultValue[];" +
            "DataFormatString[];" +
            "OrderByOrientation[Ascending];" +
            "OrderBySequence[-1];" +
            "AggregationFunction[None];" +
            "ObjectClass[LookUpTextBox];" +
            "ConnectedField[];" +
            "Mask[];" +
            "MaskType[];" +
            "ExcludedAsFilter[false];" +
            "LookUpName[LookUpSkuMenor];" +
            "LookUpTitle[Seleção de (Id Sku1)];" +
            "LookUpQuery[executeLookUpSkuMenor];" +
            "LookUpFinalize[finalizeLookUpSkuMenor];" +
            "LookUpDisplayColumns[{\"CodSkuMenor\" : \"Código\", \"DescSkuMenor\" : \"Descrição\", \"IdSkuMenor\" : \"Id Sku Menor\"}];" +
            "LookUpColumns[{\"CodSkuMenor\" : true, \"DescSkuMenor\" : true, \"IdSkuMenor\" : false}];" +
            "FilterDataKey[PRD_SKU_PRECO_HISTORICO.SKU_MENOR_S.ID_SKU];" +
            "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdSkuMenor#true##12:0##Id Sku Menor#2#false##::LookUpSkuMenor#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false#SKU_MENOR#PRD_SKU_PRODUTO#Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData#IQueryable###true#false", EdmKey = "PRD_SKU_PRECO_HISTORICO.SKU_MENOR_S.ID_SKU")]
        public int IdSkuMenor
        {
            get
            {
                // Returns the smaller-SKU id, the last of the five link values.
                return _IdSkuMenor;
            }
            set
            {
                // Int comparison guards the change path.
                if ((this._IdSkuMenor != value))
                {
                    // Validation runs before the changing notification.
                    ValidateProperty("IdSkuMenor", value);
                    RaiseDataMemberChanging("IdSkuMenor");
                    this._IdSkuMenor = value;
                    // Fires after the new smaller-SKU id is stored.
                    RaiseDataMemberChanged("IdSkuMenor");
                }
            }
        }

        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdSkuPrecoHistoricoAgrupado", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Sku Preco Historico", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key()]
        [FunctionalPoint(
            "Precision[0:0];" +
            "IsEditable[true];" +
            "CustomMediaTable[];" +
            "IsAutomaticSequency[false];" +
            "IsNull[false];" +
            "DomainName[];" +
            "KpiName[];" +
            "KpiRelatedAttribute[];" +
            "DefaultValue[];" +
            "DataFormatString[];" +
            "OrderByOrientation[Ascending];" +
            "OrderBySequence[-1];" +
            "AggregationFunction[Min];" +
            "ObjectClass[NumericTextBox];" +
            "ConnectedField[];" +
            "Mask[];" +
            "MaskType[];" +
            "ExcludedAsFilter[true];" +
            "FilterDataKey[PRD_SKU_PRECO_HISTORICO.ID_SKU_PRECO_HISTORICO];" +
            "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRECO_HISTORICO.ID_SKU_PRECO_HISTORICO")]
        public long IdSkuPrecoHistoricoAgrupado
        {
            get
            {
                // Returns the long id that CreateMetaDataMaps maps as the key column.
                return _IdSkuPrecoHistoricoAgrupado;
            }
            set
            {
                // Long comparison. An equal id raises nothing.
                if ((this._IdSkuPrecoHistoricoAgrupado != value))
                {
                    // Validation happens before storage.
                    ValidateProperty("IdSkuPrecoHistoricoAgrupado", value);
                    RaiseDataMemberChanging("IdSkuPrecoHistoricoAgrupado");
                    this._IdSkuPrecoHistoricoAgrupado = value;
                    // Fires after the new id is stored.
                    RaiseDataMemberChanged("IdSkuPrecoHistoricoAgrupado");
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdTabPreco", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Tab Preco", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key()]
        [FunctionalPoint(
            "Precision[10:0];" +
            "IsEditable[true];" +
            "CustomMediaTable[];" +
            "IsAutomaticSequency[false];" +
            "IsNull[false];" +
            "DomainName[];" +
            "KpiName[];" +
            "KpiRelatedAttribute[];" +
            "DefaultValue[];" +
            "DataFormatString[];" +
            "OrderByOrientation[Ascending];" +
            "OrderBySequence[-1];" +
            "AggregationFunction[None];" +
            "ObjectClass[LookUpTextBox];" +
            "ConnectedField[];" +
            "Mask[];" +
            "MaskType[];" +
            "ExcludedAsFilter[false];" +
            "LookUpName[LookUpPrdTabelaPreco];" +
            "LookUpTitle[Seleção de (Id Tab Preco)];" +
            "LookUpQuery[executeLookUpPrdTabelaPreco];" +
            "LookUpFinalize[finalizeLookUpPrdTabelaPreco];" +
            "LookUpDisplayColumns[{\"IdTabPreco\" : \"Id Tab Preco\", \"CodTabelaPreco\" : \"Código\", \"DescTabelaPreco\" : \"Descrição\", \"IdBandeiraRede\" : \"Id Bandeira Rede\"}];" +
            "LookUpColumns[{\"IdTabPreco\" : false, \"CodTabelaPreco\" : true, \"DescTabelaPreco\" : true, \"IdBandeiraRede\" : false}];" +
            "FilterDataKey[PRD_SKU_PRECO_HISTORICO.PRD_TABELA_PRECO.ID_TAB_PRECO];" +
            "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdTabPreco#true##12:0##Id Tab Preco#0#false##::LookUpPrdTabelaPreco##false#false#PRD_TABELA_PRECO#PRD_TABELA_PRECO#Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData#IQueryable#IdBandeiraRede[IdBandeiraRede]#IdTabPreco[IdBandeiraRede=IdBandeiraRede];CodTabelaPreco[IdBandeiraRede=IdBandeiraRede];DescTabelaPreco[IdBandeiraRede=IdBandeiraRede]#true#false", EdmKey = "PRD_SKU_PRECO_HISTORICO.PRD_TABELA_PRECO.ID_TAB_PRECO")]
        public int IdTabPreco
        {
            get
            {
                // Returns the price table id, which is 0 until set.
                return _IdTabPreco;
            }
            set
            {
                // An equal price table id does nothing.
                if ((this._IdTabPreco != value))
                {
                    // A rejected id leaves the stored one untouched.
                    ValidateProperty("IdTabPreco", value);
                    RaiseDataMemberChanging("IdTabPreco");
                    this._IdTabPreco = value;
                    // Fires after the new price table id is stored.
                    RaiseDataMemberChanged("IdTabPreco");
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMember(Name = "NomeFilial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Filial", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(
            "Precision[60:0];" +
            "IsEditable[false];" +
            "CustomMediaTable[];" +
            "IsAutomaticSequency[false];" +
            "IsNull[true];" +
            "DomainName[];" +
            "KpiName[];" +
            "KpiRelatedAttribute[];" +
            "DefaultValue[];" +
            "DataFormatString[];" +
            "OrderByOrientation[Ascending];" +
            "OrderBySequence[-1];" +
            "AggregationFunction[None];" +
            "ObjectClass[LookUpTextBox];" +
            "ConnectedField[CodigoFilial];" +
            "Mask[];" +
            "MaskType[];" +
            "ExcludedAsFilter[false];" +
            "LookUpName[LookUpTbcFilial];" +
            "LookUpTitle[Seleção de (Filial)];" +
            "LookUpQuery[executeLookUpTbcFilial];" +
            "LookUpFinalize[finalizeLookUpTbcFilial];" +
            "LookUpDisplayColumns[{\"IdFilialPfj\" : \"Id Filial Pfj\", \"CodigoFilial\" : \"Código\", \"NomeFilial\" : \"Nome\"}];" +
            "LookUpColumns[{\"IdFilialPfj\" : false, \"CodigoFilial\" : true, \"NomeFilial\" : true}];" +
            "FilterDataKey[PRD_SKU_PRECO_HISTORICO.TBC_FILIAL.NOME_FILIAL];" +
            "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#NomeFilial#false##60:0##Nome#2#true##::LookUpTbcFilial##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData#IQueryable###true#false", EdmKey = "PRD_SKU_PRECO_HISTORICO.TBC_FILIAL.NOME_FILIAL")]
        public string NomeFilial
        {
            get
            {
                // Returns the branch name as stored, which may be null.
                return _NomeFilial;
            }
            set
            {
                // String value comparison. Null and "" differ.
                if ((this._NomeFilial != value))
                {
                    // Validation comes before the changing notification.
                    ValidateProperty("NomeFilial", value);
                    RaiseDataMemberChanging("NomeFilial");
                    this._NomeFilial = value;
                    // Fires after the new name is stored.
                    RaiseDataMemberChanged("NomeFilial");
                }
            }
        }

        #endregion
        #region Navigation Properties
        /// <summary>
        /// No documentation available.
        /// </summary>
        [XmlIgnore]
        [XmlAttribute]
        [Include()]
        [Composition()]
        [Display(AutoGenerateField = false)]
        [SoapIgnore()]
        [Association("FK_PrdSkuPrecoHistoricoAgrupado_PrdSkuPrecoHistorico", "IdFilialPfj,IdTabPreco,IdLoja,IdSku,IdSkuMenor", "IdFilialPfj,IdTabPreco,IdLoja,IdSku,IdSkuMenor", IsForeignKey = false)]
        [DataMember(Name = "PrdSkuPrecoHistoricoList", EmitDefaultValue = true)]
        public IEnumerable<global::Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData.PrdSkuPrecoHistorico> PrdSkuPrecoHistoricoList
        {
            get
            {
                // Lazily stores a new empty list, so a read never returns null and the first read
                // on a fresh entity allocates the list.
                if (this._PrdSkuPrecoHistoricoList == null)
                    this._PrdSkuPrecoHistoricoList = new List<global::Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData.PrdSkuPrecoHistorico>();
                // Returns whatever was last stored, which may be an array from FillDetails or a
                // list.
                return this._PrdSkuPrecoHistoricoList;
            }
            set
            {
                // IEnumerable has no value equality, so this compares references. Assigning a
                // different collection with the same rows still raises. This setter skips
                // ValidateProperty and the data-member notifications.
                if ((this._PrdSkuPrecoHistoricoList != value))
                {
                    // The reference is stored as given, null included. A later read replaces a
                    // stored null with an empty list.
                    this._PrdSkuPrecoHistoricoList = value;
                    // Only the general property-changed notification fires for this collection.
                    RaisePropertyChanged("PrdSkuPrecoHistoricoList");
                }
            }
        }
        #endregion
        #region Metadata Maps Methods
#pragma warning disable 1591
        // Extends the base class's metadata list with the property-to-column mapping for
        // PRD_SKU_PRECO_HISTORICO.
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Holds the entry for the price history entity set, whether found or created.
            EdmEntityMetaData prdskuprecohistorico;
            // Starts from the base maps, so entries the base class supplies are kept and extended
            // rather than replaced.
            List<EdmEntityMetaData> maps = base.CreateMetaDataMaps();
            
            // Looks the entry up by qualified set name. FirstOrDefault yields null when no entry
            // matches, and the next step handles that case.
            prdskuprecohistorico = maps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.PRD_SKU_PRECO_HISTORICO").FirstOrDefault();
            // Only a missing entry is created, so an existing base entry gets the property maps
            // added to it.
            if (prdskuprecohistorico == null)
            {
                // A new entry is built with CheckExistence set to false, bound to the
                // PRD_SKU_PRECO_HISTORICO type.
                prdskuprecohistorico = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.PRD_SKU_PRECO_HISTORICO), 
                                                                 QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRECO_HISTORICO" };
                // The new entry goes into the returned list so the maps below are not lost.
                maps.Add(prdskuprecohistorico);
            }

            #region PRD_SKU_PRECO_HISTORICO 
            // IdSkuMenor maps to ID_SKU of PRD_SKU_PRODUTO as a foreign key through the
            // SKU_MENOR_S relation.
            prdskuprecohistorico.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRD_SKU_PRECO_HISTORICO.SKU_MENOR_S.ID_SKU",
                                            Source = "IdSkuMenor", Target = "ID_SKU", TargetKeyName = "", NoUpdatable = false,
                                            IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "SKU_MENOR_S" });
            // IdSku maps to that same ID_SKU target. The relation name PRD_SKU_PRODUTO is what
            // tells it apart from the smaller-SKU mapping above.
            prdskuprecohistorico.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRD_SKU_PRECO_HISTORICO.PRD_SKU_PRODUTO.ID_SKU",
                                            Source = "IdSku", Target = "ID_SKU", TargetKeyName = "", NoUpdatable = false,
                                            IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO" });
            // The only entry with IsKey true. It binds IdSkuPrecoHistoricoAgrupado to the entity's
            // own ID_SKU_PRECO_HISTORICO column.
            prdskuprecohistorico.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRD_SKU_PRECO_HISTORICO.ID_SKU_PRECO_HISTORICO",
                                            Source = "IdSkuPrecoHistoricoAgrupado", Target = "ID_SKU_PRECO_HISTORICO", TargetKeyName = "", NoUpdatable = false,
                                            IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRECO_HISTORICO", RelationPropertyName = "PRD_SKU_PRECO_HISTORICO" });
            // IdFilialPfj maps as a foreign key into TBC_FILIAL.
            prdskuprecohistorico.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRD_SKU_PRECO_HISTORICO.TBC_FILIAL.ID_FILIAL_PFJ",
                                            Source = "IdFilialPfj", Target = "ID_FILIAL_PFJ", TargetKeyName = "", NoUpdatable = false,
                                            IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TBC_FILIAL", RelationPropertyName = "TBC_FILIAL" });
            // IdTabPreco maps as a foreign key into PRD_TABELA_PRECO. IdLoja, the codes and the
            // descriptions get no entry here.
            prdskuprecohistorico.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRD_SKU_PRECO_HISTORICO.PRD_TABELA_PRECO.ID_TAB_PRECO",
                                            Source = "IdTabPreco", Target = "ID_TAB_PRECO", TargetKeyName = "", NoUpdatable = false,
                                            IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_TABELA_PRECO", RelationPropertyName = "PRD_TABELA_PRECO" });
            #endregion
        
            // Returns the base maps plus the entry added or extended above.
            return maps;
        }
#pragma warning restore 1591
        #endregion Metadata Maps Methods
        #region Consolidation Methods
        /// <summary>
        /// On Extending Entity Search for Entity [PrdTabelaPreco]
        /// </summary>
        /// <param name="entitySearch">The entitySearch object to be extended</param>
        /// <param name="propertyName">The propertyName being searched</param>
        /// <param name="searchDefinition">Expressions for searching</param>
        public static void OnLookingUpLookUpPrdTabelaPreco(ref IQueryable<LookUpPrdTabelaPreco> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }
        #endregion
    }
    #endregion
}
