/*
 * Declares the entity and the logic that links it to its children and to the database model.
 * GetFlatEntities and ResetDetails walk both child collections recursively, one to collect every
 * object and one to clear the loaded trees. FillDetails loads each requested child set through the
 * domain service: it adds an IdStkRomaneio equality filter to the caller's serialized search and
 * fills a list only while it is empty. AdjustHierarchyForSaving links change-set entries of
 * unattached children to this parent by their indexes. CreateMetaDataMaps adds the column maps for
 * STK_ROMANEIO and STK_ROMANEIO_AJUSTE to the base list.
 */
namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta {

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using System.Runtime.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    using BM = Beltaro.Operacional.BM;
    using System.ComponentModel.Composition;
    
    
    /// <summary>
    /// Classe parcial de visão de negócio que contém as propriedades referentes aos relacionamentos da entidade.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=false, Name="StkRomaneio")]
    [Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys=@"STK_ROMANEIO.ID_STK_ROMANEIO", IsUpdatable=false, EdmName=@"Beltaro.Operacional.BM.BeltaroOperacional")]
    [Beltaro.Tools.FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[StkRomaneio,StkRomaneio.StkInventarioSetor,StkRomaneio.StkColetaItem];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdStkRomaneio];ReadOnly[false];Entities[STK_ROMANEIO:IdStkRomaneio|TBC_GRUPO_ECONOMICO:IdGpecon|LJV_LOJA:IdLoja|LCF_OPERACAO_FINALIDADE:IdOperacaoFinalidade|PRD_TABELA_PRECO:IdTabPreco];SubQueryInfo[];EdmEntityName[STK_ROMANEIO];EntityRelations[STK_ROMANEIO1(STK_ROMANEIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LJV_LOJA(LJV_LOJA)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#TBC_TRANSPORTADORA(TBC_TRANSPORTADORA)];EdmParentEntityName[];IsIQueryable[true]")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta.StkRomaneio")]
    public partial class StkRomaneio : Entity
    {
        #region Métodos públicos

        // Returns this romaneio first, then each inventory sector's own flattened list, then each
        // collection item's. A romaneio with 2 sectors that flatten to 3 objects each, and 1 item
        // that flattens to 1, gives 1 + 6 + 1 = 8 objects.
        public virtual List<object> GetFlatEntities()
        {
            List<object> lstEntities = new List<object>();
            // Adding the parent before its children keeps a pre-order sequence, with parents
            // always ahead of their details in the result.
            lstEntities.Add(this);
            // Because of the lazy getter the property is never null here. Count() enumerates the
            // sequence, which can be an array, a List or whatever was assigned.
            if (this.StkInventarioSetorList != null && this.StkInventarioSetorList.Count() > 0)
            {
                foreach (StkInventarioSetor subEntity in this.StkInventarioSetorList)
                {
                    lstEntities.AddRange(subEntity.GetFlatEntities());
                }
            }
            // Collection items are appended after the whole sector subtree. Changing the order of
            // these two blocks would change the order of the flattened result.
            if (this.StkColetaItemList != null && this.StkColetaItemList.Count() > 0)
            {
                foreach (StkColetaItem subEntity in this.StkColetaItemList)
                {
                    lstEntities.AddRange(subEntity.GetFlatEntities());
                }
            }
            return lstEntities;
        }

        // Clears the detail trees depth-first. Each child resets its own details before the list
        // that holds it is dropped.
        public virtual void ResetDetails()
        {
            // Read through the getter, this check always passes. When nothing was loaded, the loop
            // runs over an empty list and the assignment below still fires a change notice.
            if (this.StkInventarioSetorList != null)
            {
                foreach (StkInventarioSetor subEntity in this.StkInventarioSetorList)
                {
                    subEntity.ResetDetails();
                }
                // Assigning null raises a property-changed notice when the field held a list. The
                // next read then produces a fresh empty List.
                this.StkInventarioSetorList = null;
            }
            if (this.StkColetaItemList != null)
            {
                foreach (StkColetaItem subEntity in this.StkColetaItemList)
                {
                    subEntity.ResetDetails();
                }
                this.StkColetaItemList = null;
            }
        }

        /// <summary>
        /// Preenche o modelo de detalhes/destalhamento3 da entidade.
        /// </summary>
        public virtual void FillDetails(InventarioConsultaDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            #region Detalhe StkInventarioSetor

            // A null viewNames loads both detail sets. Otherwise each name is matched exactly with
            // LINQ Contains and the default string comparison, so viewNames = { "StkColetaItem" }
            // skips the sectors.
            if (viewNames == null || viewNames.Contains(@"StkInventarioSetor"))
            {
                // The caller's filter string is deserialized again in each block, so the
                // IdStkRomaneio condition added for sectors is not carried into the
                // collection-item search. A null or empty string starts from an empty list.
                List<EntitySearch> ents = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                // Builds the condition IdStkRomaneio == this row's key as three expressions,
                // property, relational operator and value, appended to the caller's conditions.
                EntitySearch entitySearch = new EntitySearch(@"StkInventarioSetor");
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Propriedade,@"IdStkRomaneio"));
                        entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operador_relacional, @"=="));
                        entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Valor, this.IdStkRomaneio));
                ents.Add(entitySearch);

                // The combined list is serialized back into a string, because the domain service
                // query methods take the search in serialized form.
                string serializedEntSearch = SerializationManager<List<EntitySearch>>.ObjectToString(ents);

                // Loads only when nothing is present yet. Sectors that are already filled or
                // assigned are kept, and no new filter is applied to them.
                if (this.StkInventarioSetorList == null || this.StkInventarioSetorList.Count() == 0)
                {  
                    // With take = 50 the paged query returns at most the first 50 matches,
                    // starting at row 0. With take of 0 or less the unpaged query returns every
                    // match. ToArray materializes the result into an array either way.
                    if (take > 0)
                        this.StkInventarioSetorList = context.GetPagedStkInventarioSetor(serializedEntSearch, 0, take, jEntitySearch).ToArray();
                    else
                        this.StkInventarioSetorList = context.GetStkInventarioSetorByEntitySearchNoAssociations(serializedEntSearch, jEntitySearch).Select(r => r).ToArray();
                }
            }
            #endregion
            #region Detalhe StkColetaItem

            // Same steps as the sector block, against the StkColetaItem queries, selected by its
            // own view name.
            if (viewNames == null || viewNames.Contains(@"StkColetaItem"))
            {
                // Rebuilt from serializedEntitySearch rather than reusing the sector list, which
                // at this point already holds the sector-specific condition.
                List<EntitySearch> ents = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                EntitySearch entitySearch = new EntitySearch(@"StkColetaItem");
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Propriedade,@"IdStkRomaneio"));
                        entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operador_relacional, @"=="));
                        entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Valor, this.IdStkRomaneio));
                ents.Add(entitySearch);

                string serializedEntSearch = SerializationManager<List<EntitySearch>>.ObjectToString(ents);

                // An existing non-empty item list is left untouched, so calling FillDetails twice
                // does not reload or duplicate items.
                if (this.StkColetaItemList == null || this.StkColetaItemList.Count() == 0)
                {  
                    if (take > 0)
                        this.StkColetaItemList = context.GetPagedStkColetaItem(serializedEntSearch, 0, take, jEntitySearch).ToArray();
                    else
                        this.StkColetaItemList = context.GetStkColetaItemByEntitySearchNoAssociations(serializedEntSearch, jEntitySearch).Select(r => r).ToArray();
                }
            }
            #endregion
        }

        /// <summary>
        /// Ajusta a hierarquia desta entidade.
        /// </summary>
        /// <param name="entity">ChangeSetEntry da entidade de visão.</param>
        /// <param name="changeSet">ChangeSet completo das alterações de visão.</param>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // Becomes true when either child type was attached. Callers get false when no
            // change-set entry matched.
            bool ajusteRealizado = false;
            List<ChangeSetEntry> filterList;
            #region Detalhe StkInventarioSetor
            // Picks child entries not yet linked in any way: no StkRomaneio reference, no
            // Associations, no OriginalAssociations, and a foreign key equal to this row's key.
            // Entries already linked by an earlier call are skipped.
            filterList = changeSet.ChangeSetEntries.Where(e => e.Entity is StkInventarioSetor
                                                            && ((StkInventarioSetor)e.Entity).StkRomaneio == null
                                                            && e.Associations == null
                                                            && e.OriginalAssociations == null
                                                            && ((StkInventarioSetor)e.Entity).IdStkRomaneio == this.IdStkRomaneio).ToList();
            // Runs only when matches exist and the list is still empty. Sectors already loaded or
            // attached take precedence, and the matches are then left alone.
            if (filterList.Count > 0 && this.StkInventarioSetorList.Count() == 0)
            {
                // The list is replaced by the matched entities in change-set order, which raises
                // the property-changed notice.
                this.StkInventarioSetorList = filterList.Select(e => (StkInventarioSetor)e.Entity).ToList();
                List<int> indices = new List<int>();
                // Position of the parent's own entry, stored on each child as its "StkRomaneio"
                // association. IndexOf yields -1 if the parent entry is not in the change set.
                int index = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (ChangeSetEntry changeSetEntry in filterList)
                {
                    // For entries [0 romaneio, 1 sector A, 2 item X, 3 sector B], sectors A and B
                    // each get "StkRomaneio" = [0] and the parent gets "StkInventarioSetorList" =
                    // [1, 3].
                    indices.Add(changeSet.ChangeSetEntries.IndexOf(changeSetEntry));
                    ((StkInventarioSetor)changeSetEntry.Entity).StkRomaneio = this;
                    // Each child gets a new dictionary here. The filter guaranteed its
                    // Associations was null, so nothing is overwritten.
                    changeSetEntry.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>)changeSetEntry.Associations).Add("StkRomaneio", new[] { index });
                }
                // The parent's Associations may already exist from a previous call or from the
                // other block. Dictionary.Add throws if the same list key is added twice. A
                // non-null Associations that is not a Dictionary<string, int[]> makes the cast
                // throw.
                ajusteRealizado = true;
                // Created only when missing, so an item list added after the sectors shares one
                // dictionary with the "StkInventarioSetorList" entry.
                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();
                ((Dictionary<string, int[]>)entity.Associations).Add("StkInventarioSetorList", indices.ToArray());
            }
            #endregion
            #region Detalhe StkColetaItem
            // Same matching rules as for sectors, applied to StkColetaItem entries of the same
            // change set.
            filterList = changeSet.ChangeSetEntries.Where(e => e.Entity is StkColetaItem
                                                            && ((StkColetaItem)e.Entity).StkRomaneio == null
                                                            && e.Associations == null
                                                            && e.OriginalAssociations == null
                                                            && ((StkColetaItem)e.Entity).IdStkRomaneio == this.IdStkRomaneio).ToList();
            // Guarded by the item list being empty, just as the sector block is guarded by the
            // sector list.
            if (filterList.Count > 0 && this.StkColetaItemList.Count() == 0)
            {
                this.StkColetaItemList = filterList.Select(e => (StkColetaItem)e.Entity).ToList();
                List<int> indices = new List<int>();
                int index = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (ChangeSetEntry changeSetEntry in filterList)
                {
                    indices.Add(changeSet.ChangeSetEntries.IndexOf(changeSetEntry));
                    ((StkColetaItem)changeSetEntry.Entity).StkRomaneio = this;
                    changeSetEntry.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>)changeSetEntry.Associations).Add("StkRomaneio", new[] { index });
                }
                ajusteRealizado = true;
                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();
                ((Dictionary<string, int[]>)entity.Associations).Add("StkColetaItemList", indices.ToArray());
            }
            #endregion
            // Reports whether either block made links. With the earlier example the result is
            // true, and the parent holds both "StkInventarioSetorList" = [1, 3] and
            // "StkColetaItemList" = [2].
            return ajusteRealizado;
        }

        #endregion

        #region Metadados para persistência/reconstrução em contexto de persistência

        /// <summary>
        /// Cria os mapas deste business para leitura no Underground.
        /// </summary>
        /// <returns>Metadado binder das propriedades deste business relacionados ao Underground.</returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
        
            // Starts from the maps the base class creates. An entry for an entity set found there
            // is extended rather than duplicated.
            List<EdmEntityMetaData> metadataList = base.CreateMetaDataMaps();
            EdmEntityMetaData edmEntityMetaData;
            // Looks up the STK_ROMANEIO entry by its qualified set name, and creates it only when
            // the base list has none.
            edmEntityMetaData = metadataList.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_ROMANEIO").FirstOrDefault();
            if (edmEntityMetaData == null)
            {
                edmEntityMetaData = new EdmEntityMetaData();
// A new entry is created with CheckExistence false and typed to BM.STK_ROMANEIO before it is added
// to the list that is returned.
edmEntityMetaData.CheckExistence = false;
edmEntityMetaData.EdmEntityType = typeof(BM.STK_ROMANEIO);
edmEntityMetaData.QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO";
                metadataList.Add(edmEntityMetaData);
            }
                // Only the two dates, the row key and the foreign keys are mapped on STK_ROMANEIO.
                // Lookup codes and descriptions such as CodLoja or DescDeposito have no map.
                edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.DATA_STK_MOV", Source = "DataStkMov", Target = "DATA_STK_MOV", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO", RelationPropertyName = "STK_ROMANEIO" });
                edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.DATA_ROMANEIO", Source = "DataRomaneio", Target = "DATA_ROMANEIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO", RelationPropertyName = "STK_ROMANEIO" });
                // The single IsKey entry for this set, linking the IdStkRomaneio property to the
                // ID_STK_ROMANEIO column.
                edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.ID_STK_ROMANEIO", Source = "IdStkRomaneio", Target = "ID_STK_ROMANEIO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO", RelationPropertyName = "STK_ROMANEIO" });
                // Foreign keys name their target entity set and relation property, for example
                // IdLoja to ID_LOJA on LJV_LOJA.
                edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.LJV_LOJA.ID_LOJA", Source = "IdLoja", Target = "ID_LOJA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA" });
                edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.TBC_GRUPO_ECONOMICO.ID_GPECON", Source = "IdGpecon", Target = "ID_GPECON", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TBC_GRUPO_ECONOMICO", RelationPropertyName = "TBC_GRUPO_ECONOMICO" });
                edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.PRD_TABELA_PRECO.ID_TAB_PRECO", Source = "IdTabPreco", Target = "ID_TAB_PRECO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_TABELA_PRECO", RelationPropertyName = "PRD_TABELA_PRECO" });
                edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO", Source = "IdDocumentoTipo", Target = "ID_DOCUMENTO_TIPO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.MVD_DOCUMENTO_TIPO", RelationPropertyName = "MVD_DOCUMENTO_TIPO" });
                // IdStkRomaneioAjuste is mapped as a foreign key to STK_ROMANEIO_AJUSTE with
                // TargetKeyName ID_STK_ROMANEIO. It is the only map here with a non-empty
                // TargetKeyName.
                edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.ID_STK_ROMANEIO", Source = "IdStkRomaneioAjuste", Target = "ID_STK_ROMANEIO", TargetKeyName = "ID_STK_ROMANEIO", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE", RelationPropertyName = "STK_ROMANEIO_AJUSTE_LISTA" });
                edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE", Source = "IdOperacaoFinalidade", Target = "ID_OPERACAO_FINALIDADE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LCF_OPERACAO_FINALIDADE", RelationPropertyName = "LCF_OPERACAO_FINALIDADE" });

        
            // Second lookup-or-create, for STK_ROMANEIO_AJUSTE, typed to BM.STK_ROMANEIO_AJUSTE
            // when it is new.
            edmEntityMetaData = metadataList.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_ROMANEIO_AJUSTE").FirstOrDefault();
            if (edmEntityMetaData == null)
            {
                edmEntityMetaData = new EdmEntityMetaData();
edmEntityMetaData.CheckExistence = false;
edmEntityMetaData.EdmEntityType = typeof(BM.STK_ROMANEIO_AJUSTE);
edmEntityMetaData.QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE";
                metadataList.Add(edmEntityMetaData);
            }
                edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.LX_TIPO_AJUSTE", Source = "LxTipoAjuste", Target = "LX_TIPO_AJUSTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE", RelationPropertyName = "STK_ROMANEIO_AJUSTE_LISTA" });
                edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.OBS_INVENTARIO", Source = "ObsInventario", Target = "OBS_INVENTARIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE", RelationPropertyName = "STK_ROMANEIO_AJUSTE_LISTA" });
                edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.DESC_INVENTARIO", Source = "DescInventario", Target = "DESC_INVENTARIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE", RelationPropertyName = "STK_ROMANEIO_AJUSTE_LISTA" });
                // The same IdStkRomaneioAjuste value is the key of this set, with IsKey true and
                // IsFK false. The entry at 1163 is the matching foreign-key side.
                edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.ID_STK_ROMANEIO", Source = "IdStkRomaneioAjuste", Target = "ID_STK_ROMANEIO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE", RelationPropertyName = "STK_ROMANEIO_AJUSTE_LISTA" });
                edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.INDICA_AJUSTADO", Source = "IndicaAjustado", Target = "INDICA_AJUSTADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE", RelationPropertyName = "STK_ROMANEIO_AJUSTE_LISTA" });
                edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.NOME_RESPONSAVEL", Source = "NomeResponsavel", Target = "NOME_RESPONSAVEL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE", RelationPropertyName = "STK_ROMANEIO_AJUSTE_LISTA" });
                edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.NUMERO_CONTAGENS", Source = "NumeroContagens", Target = "NUMERO_CONTAGENS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE", RelationPropertyName = "STK_ROMANEIO_AJUSTE_LISTA" });
                edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.LX_METODO_RECONTAGEM", Source = "LxMetodoRecontagem", Target = "LX_METODO_RECONTAGEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE", RelationPropertyName = "STK_ROMANEIO_AJUSTE_LISTA" });
                edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.LX_STATUS_INVENTARIO", Source = "LxStatusInventario", Target = "LX_STATUS_INVENTARIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE", RelationPropertyName = "STK_ROMANEIO_AJUSTE_LISTA" });

        
            // The list contains whatever the base produced plus, at most, the two entries found or
            // added here, each with the property maps appended above.
            return metadataList;
        }
        #endregion
    }
}
