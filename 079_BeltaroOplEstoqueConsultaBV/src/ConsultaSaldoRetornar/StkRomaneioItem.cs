/*
 * Holds one read-only aggregated row with a quantity, a returned quantity and a remaining balance,
 * keyed by IdLoja, IdPfj and LxTipoOperacao. It also holds the detail rows that share those three
 * keys. Each scalar property is filled from the mapped expression in its EdmKey, and its setter
 * passes every real change through validation and change calls inherited from Entity. FillDetails
 * loads the detail collection through ConsultaSaldoRetornarDomainService using a filter built from
 * the item's keys, ResetDetails clears that collection, and GetFlatEntities flattens the item and
 * its loaded details into one list. When saving, AdjustHierarchyForSaving links unparented detail
 * entries of a ChangeSet back to this item by change-set index, and OnSearching narrows queries by
 * IdPfj.
 */
namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar
{
    using Beltaro.Data;
    using Beltaro.Opl.Estoque.Consulta.BV.Domains;
    using Beltaro.Tools;
    using System;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;

    // DataContract with IsReference false makes the data contract serializer write the object by
    // value, without reference-preserving ids. Export(typeof(object)) registers the type with MEF
    // under the plain object contract, and the ImplementationName metadata is the string a
    // consumer can match to pick this type out of the other object exports. FunctionalPoint marks
    // the view as an aggregation view with ReadOnly set. Its CompositionHierarchy names the same
    // StkRomaneioItemDetalhes child that StkRomaneioItemDetalhesList holds.
    [Serializable]
    [DataContract(IsReference = false, Name = "StkRomaneioItem")]
    [Export(typeof(object))]	
	[ExportMetadata("ImplementationName", "Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar.StkRomaneioItem")]	
    [BeltaroPublicationView(IsUpdatable = false, PrimaryKeys = "STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.ID_LOJA", EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint(ClassDescription = "[ ]", DisplayName = "StkRomaneioItem", SizeGridConfigurations = "[]", CompositionHierarchy = "[StkRomaneioItem,StkRomaneioItem.StkRomaneioItemDetalhes]", IsIQueryable = true, IsOlap = false, OlapCatalogName = "", TemporaryKeyName = "", CubeName = "", HasLocalResultEntityAdapters = false, IsAggregationView = true, ReadOnly = true, ForceAggregationPaging = false, EntityRelations = "[STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#LCF_FINALIDADE(LCF_FINALIDADE)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LJV_LOJA(LJV_LOJA)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#TBC_TRANSPORTADORA(TBC_TRANSPORTADORA)#STK_ROMANEIO_ITEM1(STK_ROMANEIO_ITEM)#STK_DEPOSITO1(STK_DEPOSITO)#STK_CUSTO(STK_CUSTO)#CUSTO_ANTERIOR(STK_CUSTO)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO_VARIANTE(PRD_ARTIGO_VARIANTE)#PRD_ARTIGO(PRD_ARTIGO)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#STK_ROMANEIO_DETALHE_LISTA(STK_ROMANEIO_DETALHE)#STK_LOTE(STK_LOTE)#STK_LOCALIZACAO(STK_LOCALIZACAO)#LOCALIZACAO_SUPERIOR(STK_LOCALIZACAO)]", EdmParentEntityName = "", EdmEntityName = "STK_ROMANEIO_ITEM")]
    public class StkRomaneioItem: Entity
    {
        // Returns this item followed by the flattened lists of its details, in collection order,
        // so the parent is always first. Each detail adds whatever its own GetFlatEntities
        // returns. If each detail returns only itself, an item with two details yields [item, d1,
        // d2], and an item with none yields [item]. Reading StkRomaneioItemDetalhesList here
        // creates an empty list when the backing field is null, so even this read can leave the
        // field non-null.
        public virtual System.Collections.Generic.List<object> GetFlatEntities()
        {
            // Seeding the list with this puts the parent ahead of every child, and that is the
            // order a caller walking the flat list meets them.
            System.Collections.Generic.List<object> flatList = new System.Collections.Generic.List<object>() { this };
            
			// The getter replaces a null backing field with an empty list, so in practice the
			// Count() test decides whether any details are walked. On an item with nothing loaded,
			// the result is just the one-element list.
			if (this.StkRomaneioItemDetalhesList != null && this.StkRomaneioItemDetalhesList.Count() > 0)
            {
                foreach (StkRomaneioItemDetalhes entity in this.StkRomaneioItemDetalhesList)
                {
                    // AddRange appends each detail's whole subtree in place, so a detail's own
                    // descendants come right after it and before the next detail.
                    flatList.AddRange(entity.GetFlatEntities());
                }
            }

            
            // A new list is built on every call, so adding to or removing from it leaves the
            // item's detail collection unchanged.
            return flatList;
        }

        // Recursively clears loaded details: each child resets its own details first, then this
        // item drops its collection. Afterwards the next read of StkRomaneioItemDetalhesList gives
        // a fresh empty list. That is the state FillDetails checks before it queries, so calling
        // this first is how a caller makes FillDetails load the details again.
        public virtual void ResetDetails()
        {
            
			// Because the getter creates an empty list on demand, this condition holds even on an
			// item whose details were never loaded. The loop then has nothing to visit, and the
			// field is still set back to null.
			if (this.StkRomaneioItemDetalhesList != null)
            {
                foreach (StkRomaneioItemDetalhes entity in this.StkRomaneioItemDetalhesList)
                {
                    // Children are reset while the collection is still reachable. After the next
                    // line this item no longer refers to them.
                    entity.ResetDetails();
                }
                
				// Assigning null goes through the setter, which raises the property-changed call
				// when the previous value was a different object. The stored null lasts only until
				// the next read of the property.
				this.StkRomaneioItemDetalhesList = null;
            }
        }

        // Loads this item's details from context unless the caller excludes them or details are
        // already present. A null viewNames means every view is wanted; otherwise the array must
        // contain the name StkRomaneioItemDetalhes. serializedEntitySearch carries filters already
        // set by the caller and is extended, not replaced. jEntitySearch is passed unchanged to
        // whichever domain-service method runs. A take above zero asks for one page of that size
        // starting at row 0; zero or a negative value loads every match.
        public virtual void FillDetails(
                                        ConsultaSaldoRetornarDomainService context, 
                                        string serializedEntitySearch = null,
                                        string jEntitySearch = null,
                                        string[] viewNames = null,
                                        int take = 0)
        {
		    // Checked before any filter is built, so an excluded view costs no deserialization,
		    // serialization or query.
		    if (viewNames == null || viewNames.Contains("StkRomaneioItemDetalhes"))
            {
                // Deserializing produces a new list, so appending the detail filter below leaves
                // the caller's serializedEntitySearch string as it was. When IsNullOrEmpty is
                // true, the list starts empty and the detail filter becomes the only search sent.
                System.Collections.Generic.List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ?
                                                                                                                            new System.Collections.Generic.List<EntitySearch>() :
                                                                                                                            SerializationManager<System.Collections.Generic.List<EntitySearch>>.StringToObject(serializedEntitySearch);
                // The search is addressed to the StkRomaneioItemDetalhes entity, the same type the
                // collection holds and the domain-service methods below return.
                EntitySearch detailSearch = new EntitySearch("StkRomaneioItemDetalhes");
                
                // Expressions form a flat token stream: property name, comparator, value, then an
                // operator joining this clause to the next. The three clauses use the same three
                // columns as the Association on StkRomaneioItemDetalhesList, so each loaded detail
                // shares IdLoja, IdPfj and LxTipoOperacao with this item. For example, IdLoja 7,
                // IdPfj 120 and LxTipoOperacao 2 produce IdLoja == 7 && IdPfj == 120 &&
                // LxTipoOperacao == 2.
                detailSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdLoja"));
                detailSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Comparator, "=="));
                // The value is read from this item at the moment FillDetails runs. Changing IdLoja
                // afterwards doesn't alter details that are already loaded.
                detailSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdLoja));
                detailSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "&&"));
                
                detailSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdPfj"));
                detailSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Comparator, "=="));
                // IdPfj is nullable, so for an item without a third-party id the value token is
                // null.
                detailSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdPfj));
                detailSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "&&"));
                
                // The last clause has no trailing operator, which ends the chain after three
                // comparisons.
                detailSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "LxTipoOperacao"));
                detailSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Comparator, "=="));
                detailSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.LxTipoOperacao));
                
                // Appended after any filters the caller supplied, so it is the last entry in the
                // list the service receives.
                entitySearchList.Add(detailSearch);

                // The domain-service methods take the search as a string, so the list is
                // serialized again once the detail filter is in it. This happens even when details
                // are already loaded and no query runs below.
                string entityDetailSearch = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(entitySearchList);

                // Details that are already present are kept as they are. FillDetails neither
                // merges nor refreshes them, so a second call after a successful load runs no
                // query.
                if (this.StkRomaneioItemDetalhesList == null || 
                    this.StkRomaneioItemDetalhesList.Count() == 0)
                {
                    // The paged call starts at row 0, so only the first take matches are kept:
                    // with take = 50 and 120 matching details, the item holds 50. Both branches
                    // finish with ToArray, which enumerates the result here, so the collection
                    // ends up as an array rather than the List the getter would create.
                    if (take > 0)
                        this.StkRomaneioItemDetalhesList = context.GetPagedStkRomaneioItemDetalhes(entityDetailSearch, 0, take, jEntitySearch).ToArray();
                    else
                        this.StkRomaneioItemDetalhesList = context.GetStkRomaneioItemDetalhesByEntitySearchNoAssociations(entityDetailSearch, jEntitySearch).Select(r=>r).ToArray();

                }
            }
        }

        // Rebuilds the parent-child link for detail entries that arrive in a save with no link to
        // this item. An entry qualifies only if all of these hold: its entity is a
        // StkRomaneioItemDetalhes with a null StkRomaneioItem; both Associations and
        // OriginalAssociations are null; and IdLoja, IdPfj and LxTipoOperacao equal this item's
        // values. Links are made only when at least one entry qualifies and this item has no
        // details yet. The method returns true in that case and false otherwise. entity should be
        // this item's own entry in changeSet, because its position is the index the children
        // record.
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // Stays false on every path that leaves the change set untouched.
            bool modified = false;
            // IdPfj is compared with the lifted nullable == operator, so a detail with a null
            // IdPfj matches an item whose IdPfj is also null, and null never matches a value. The
            // ToList snapshot fixes both the set of children and their order before any entry is
            // modified in the loop below.
            System.Collections.Generic.List<ChangeSetEntry> entries = changeSet.ChangeSetEntries.Where(e => e.Entity is StkRomaneioItemDetalhes &&
                ((StkRomaneioItemDetalhes)e.Entity).StkRomaneioItem == null &&
                e.Associations == null &&
                e.OriginalAssociations == null &&
                ((StkRomaneioItemDetalhes)e.Entity).IdLoja == this.IdLoja &&
                ((StkRomaneioItemDetalhes)e.Entity).IdPfj == this.IdPfj &&
                ((StkRomaneioItemDetalhes)e.Entity).LxTipoOperacao == this.LxTipoOperacao).ToList();
            // The getter never returns null, so Count() runs on a real collection here. A
            // non-empty collection means details are already attached, and the matching entries
            // are then left exactly as they arrived.
            if (entries.Count > 0 &&
                    this.StkRomaneioItemDetalhesList.Count() == 0)
            {// Itens
                // The collection becomes a List in change-set order, replacing the empty one. The
                // setter raises the property-changed call because the reference changes.
                this.StkRomaneioItemDetalhesList = entries.Select(e => (StkRomaneioItemDetalhes)e.Entity).ToList();

                // Collects the change-set positions of the children in the same order as entries,
                // for the parent's association written after the loop.
                System.Collections.Generic.List<int> childChangeSetEntryIdx = new System.Collections.Generic.List<int>();
                // Position of the parent's entry in the change set. Every child points back to
                // this single index.
                int parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                // For example, ChangeSetEntries [item at 0, detail at 1, detail at 2] give
                // parentIndex 0 and childChangeSetEntryIdx [1, 2]. Each child's Associations
                // becomes {StkRomaneioItem: [0]}, and the parent's Associations gains
                // {StkRomaneioItemDetalhesList: [1, 2]}.
                foreach (var childEntry in entries)
                {
                    // The index is looked up in the same ChangeSetEntries list the filter read, so
                    // it names that child's own entry. Setting the child's StkRomaneioItem and
                    // Associations in the next lines also takes it out of the filter's matches, so
                    // a later call does not link it a second time.
                    childChangeSetEntryIdx.Add(changeSet.ChangeSetEntries.IndexOf(childEntry));

                    ((StkRomaneioItemDetalhes)childEntry.Entity).StkRomaneioItem = this;

                    // A fresh dictionary loses nothing, because the filter admitted only entries
                    // whose Associations was null.
                    childEntry.Associations = new System.Collections.Generic.Dictionary<string, int[]>();
                    // Association values are arrays of change-set indexes. A detail has a single
                    // parent, so this array has one element.
                    childEntry.Associations.Add("StkRomaneioItem", new int[] { parentIndex });
                }
                // Set only after every child is linked, so a true result means the whole batch was
                // attached in one pass.
                modified = true;

                // Unlike the children's dictionaries, the parent's Associations may already exist
                // and is then reused. Dictionary.Add throws ArgumentException when the key is
                // already present, so the parent's entry must not carry a
                // StkRomaneioItemDetalhesList association before this call.
                if (entity.Associations == null) entity.Associations = new System.Collections.Generic.Dictionary<string, int[]>();
                // The parent records all child indexes in one array, in the same order as the
                // collection assigned above.
                entity.Associations.Add("StkRomaneioItemDetalhesList", childChangeSetEntryIdx.ToArray());
            }

            // The flag tells the caller whether the change set was altered by this call.
            return modified;
        }
        // Backing field for CodigoPfj. In this class only the property setter writes it, so every
        // change goes through validation and the change calls.
        private string _CodigoPfj;

        // CodigoPfj's EdmKey chooses between two sources: TBC_PFJ.CODIGO_PFJ when TBC_PFJ.ID_PFJ
        // is not null, and CRM_PFJ.CODIGO_PFJ otherwise. IdPfj and NomeFantasiaApelido use the
        // same test, so all three third-party values on a row come from the same source.
        // BeltaroStringLength caps the value at 18 characters, and ExcludedAsFilter is set.
        [DataMember(IsRequired = false, Name = "CodigoPfj", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Código de Terceiro", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        [BeltaroStringLength(18)]
        [EditableAttribute(true)]
        [FunctionalPoint(ConnectedField = "", DataFormatString = "", Mask = "", DomainName = "", ObjectClass = ObjectClass.TextBox, MaskType = MaskType.Standard, AggregationFunction = AggregationFunction.None, OrderByOrientation = OrderByOrientation.Ascending, CustomMediaTable = "", OrderBySequence = -1, DefaultValue = "", IsMeasure = false, IsAutomaticSequency = false, IsEditable = false, IsNull = true, KpiName = "", KpiRelatedAttribute = "", LookUpFinalize = "finalizeLookUpStkRomaneio", LookUpName = "LookUpStkRomaneio", LookUpQuery = "executeLookUpStkRomaneio", LookUpTitle = "Seleção de (Código de Terceiro)", Precision = "18:0", ExcludedAsFilter = true, LookUpDisplayColumns = "{\"DataStkMov\" : \"Data de Movimentação\", \"LxTipoNfRelacao\" : \"Tipo NfF Relação\", \"LxTipoOperacao\" : \"Tipo de Operação\", \"LxStatusRomaneio\" : \"Status Romaneio\", \"CodLoja\" : \"Código de Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdGpecon\" : \"Id Gpecon\", \"CodigoPfj\" : \"Código PFJ\", \"IdPfj\" : \"Id Pfj\", \"NomeFantasiaApelido\" : \"Nome Fantasia Apelido\"}", LookUpColumns = "{\"DataStkMov\" : false, \"LxTipoNfRelacao\" : false, \"LxTipoOperacao\" : false, \"LxStatusRomaneio\" : false, \"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false, \"IdBandeiraRede\" : false, \"IdGpecon\" : false, \"CodigoPfj\" : true, \"IdPfj\" : false, \"NomeFantasiaApelido\" : true}")]
        [BeltaroPublicationField(LookUpInfo = "System.String#CodigoPfj#false##180##Código PFJ#9#true##::LookUpStkRomaneio##false#false#STK_ROMANEIO#STK_ROMANEIO#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar#IQueryable#CodLoja,DescLoja,IdLoja[CodLoja,DescLoja,IdLoja,IdBandeiraRede,IdGpecon];IdBandeiraRede[IdBandeiraRede]#DataStkMov[LxTipoNfRelacao=LxTipoNfRelacao,LxTipoOperacao=LxTipoOperacao,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];LxTipoNfRelacao[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];LxTipoOperacao[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];LxStatusRomaneio[LxTipoNfRelacao=LxTipoNfRelacao,LxTipoOperacao=LxTipoOperacao,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];CodLoja[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];DescLoja[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];IdLoja[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido]#true#false", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.ID_PFJ != null ? STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CODIGO_PFJ : STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.CODIGO_PFJ", IsSuggestion = false)]
        public string CodigoPfj
        {
            get
            {
                return _CodigoPfj;
            }
            // This setter pattern is shared by every scalar property below. Nothing happens when
            // the new value equals the current one, so reassigning a value makes no calls.
            // Otherwise ValidateProperty runs before the field changes; if it throws, the field
            // keeps its old value and neither change call is made. RaiseDataMemberChanging is
            // called while the old value is still stored, and RaiseDataMemberChanged is called
            // after the new one is.
            set
            {
                // The string != operator compares content, so assigning a different string
                // instance with the same characters is a no-op. Switching between null and an
                // empty string does count as a change.
                if (_CodigoPfj != value)
                {
                    ValidateProperty("CodigoPfj", value);
                    RaiseDataMemberChanging("CodigoPfj");
                    _CodigoPfj = value;
                    RaiseDataMemberChanged("CodigoPfj");
                }
            }
        }
        private string _CodLoja;

        // CodLoja maps to the store code reached through STK_ROMANEIO.LJV_LOJA and is capped at 20
        // characters. It is bound to the LookUpStkRomaneio lookup. Its LookUpColumns JSON flags
        // CodLoja, DescLoja, CodigoPfj and NomeFantasiaApelido as true and the other lookup fields
        // as false, and the same JSON is repeated on every lookup-bound property here.
        [DataMember(IsRequired = false, Name = "CodLoja", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Código de Loja", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        [BeltaroStringLength(20)]
        [EditableAttribute(true)]
        [FunctionalPoint(ConnectedField = "", DataFormatString = "", Mask = "", DomainName = "", ObjectClass = ObjectClass.LookUpTextBox, MaskType = MaskType.Standard, AggregationFunction = AggregationFunction.None, OrderByOrientation = OrderByOrientation.Ascending, CustomMediaTable = "", OrderBySequence = -1, DefaultValue = "", IsMeasure = false, IsAutomaticSequency = false, IsEditable = false, IsNull = true, KpiName = "", KpiRelatedAttribute = "", LookUpFinalize = "finalizeLookUpStkRomaneio", LookUpName = "LookUpStkRomaneio", LookUpQuery = "executeLookUpStkRomaneio", LookUpTitle = "Seleção de (Código de Loja)", Precision = "20:0", ExcludedAsFilter = false, LookUpDisplayColumns = "{\"DataStkMov\" : \"Data de Movimentação\", \"LxTipoNfRelacao\" : \"Tipo NfF Relação\", \"LxTipoOperacao\" : \"Tipo de Operação\", \"LxStatusRomaneio\" : \"Status Romaneio\", \"CodLoja\" : \"Código de Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdGpecon\" : \"Id Gpecon\", \"CodigoPfj\" : \"Código PFJ\", \"IdPfj\" : \"Id Pfj\", \"NomeFantasiaApelido\" : \"Nome Fantasia Apelido\"}", LookUpColumns = "{\"DataStkMov\" : false, \"LxTipoNfRelacao\" : false, \"LxTipoOperacao\" : false, \"LxStatusRomaneio\" : false, \"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false, \"IdBandeiraRede\" : false, \"IdGpecon\" : false, \"CodigoPfj\" : true, \"IdPfj\" : false, \"NomeFantasiaApelido\" : true}")]
        [BeltaroPublicationField(LookUpInfo = "System.String#CodLoja#false##200##Código de Loja#4#true##::LookUpStkRomaneio##false#false#STK_ROMANEIO#STK_ROMANEIO#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar#IQueryable#CodLoja,DescLoja,IdLoja[CodLoja,DescLoja,IdLoja,IdBandeiraRede,IdGpecon];IdBandeiraRede[IdBandeiraRede]#DataStkMov[LxTipoNfRelacao=LxTipoNfRelacao,LxTipoOperacao=LxTipoOperacao,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];LxTipoNfRelacao[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];LxTipoOperacao[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];LxStatusRomaneio[LxTipoNfRelacao=LxTipoNfRelacao,LxTipoOperacao=LxTipoOperacao,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];CodLoja[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];DescLoja[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];IdLoja[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido]#true#false", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.COD_LOJA", IsSuggestion = false)]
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
        private Nullable<System.DateTime> _DataStkMov;

        // DataStkMov is nullable in type, but its DataMember is marked IsRequired and
        // FunctionalPoint sets IsNull false. AggregationFunction.Min asks for the earliest
        // movement date when rows are combined, and the dd/MM/yyyy format string means a date
        // shows as day, month, year.
        [DataMember(IsRequired = true, Name = "DataStkMov", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Data de Movimentação", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [FunctionalPoint(ConnectedField = "", DataFormatString = "dd/MM/yyyy", Mask = "", DomainName = "", ObjectClass = ObjectClass.DateTimeTextBox, MaskType = MaskType.Standard, AggregationFunction = AggregationFunction.Min, OrderByOrientation = OrderByOrientation.Ascending, CustomMediaTable = "", OrderBySequence = -1, DefaultValue = "", IsMeasure = false, IsAutomaticSequency = false, IsEditable = false, IsNull = false, KpiName = "", KpiRelatedAttribute = "", LookUpFinalize = "finalizeLookUpStkRomaneio", LookUpName = "LookUpStkRomaneio", LookUpQuery = "executeLookUpStkRomaneio", LookUpTitle = "Seleção de (Data de Movimentação)", Precision = "10:0", ExcludedAsFilter = true, LookUpDisplayColumns = "{\"DataStkMov\" : \"Data de Movimentação\", \"LxTipoNfRelacao\" : \"Tipo NfF Relação\", \"LxTipoOperacao\" : \"Tipo de Operação\", \"LxStatusRomaneio\" : \"Status Romaneio\", \"CodLoja\" : \"Código de Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdGpecon\" : \"Id Gpecon\", \"CodigoPfj\" : \"Código PFJ\", \"IdPfj\" : \"Id Pfj\", \"NomeFantasiaApelido\" : \"Nome Fantasia Apelido\"}", LookUpColumns = "{\"DataStkMov\" : false, \"LxTipoNfRelacao\" : false, \"LxTipoOperacao\" : false, \"LxStatusRomaneio\" : false, \"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false, \"IdBandeiraRede\" : false, \"IdGpecon\" : false, \"CodigoPfj\" : true, \"IdPfj\" : false, \"NomeFantasiaApelido\" : true}")]
        [BeltaroPublicationField(LookUpInfo = "System.DateTime#DataStkMov#false##10:0##Data de Movimentação#0#false##::LookUpStkRomaneio##false#false#STK_ROMANEIO#STK_ROMANEIO#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar#IQueryable#CodLoja,DescLoja,IdLoja[CodLoja,DescLoja,IdLoja,IdBandeiraRede,IdGpecon];IdBandeiraRede[IdBandeiraRede]#DataStkMov[LxTipoNfRelacao=LxTipoNfRelacao,LxTipoOperacao=LxTipoOperacao,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];LxTipoNfRelacao[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];LxTipoOperacao[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];LxStatusRomaneio[LxTipoNfRelacao=LxTipoNfRelacao,LxTipoOperacao=LxTipoOperacao,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];CodLoja[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];DescLoja[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];IdLoja[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido]#true#false", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.DATA_STK_MOV", IsSuggestion = false)]
        public Nullable<System.DateTime> DataStkMov
        {
            get
            {
                return _DataStkMov;
            }
            set
            {
                // Lifted comparison on Nullable<DateTime>: two nulls are equal, so setting null on
                // a null field makes no calls, while null versus any date counts as a change.
                if (_DataStkMov != value)
                {
                    ValidateProperty("DataStkMov", value);
                    RaiseDataMemberChanging("DataStkMov");
                    _DataStkMov = value;
                    RaiseDataMemberChanged("DataStkMov");
                }
            }
        }
        private string _DescLoja;

        // DescLoja is the store description from LJV_LOJA.DESC_LOJA, capped at 60 characters and
        // bound to the same lookup as CodLoja.
        [DataMember(IsRequired = false, Name = "DescLoja", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Loja", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        [BeltaroStringLength(60)]
        [EditableAttribute(true)]
        [FunctionalPoint(ConnectedField = "", DataFormatString = "", Mask = "", DomainName = "", ObjectClass = ObjectClass.LookUpTextBox, MaskType = MaskType.Standard, AggregationFunction = AggregationFunction.None, OrderByOrientation = OrderByOrientation.Ascending, CustomMediaTable = "", OrderBySequence = -1, DefaultValue = "", IsMeasure = false, IsAutomaticSequency = false, IsEditable = false, IsNull = true, KpiName = "", KpiRelatedAttribute = "", LookUpFinalize = "finalizeLookUpStkRomaneio", LookUpName = "LookUpStkRomaneio", LookUpQuery = "executeLookUpStkRomaneio", LookUpTitle = "Seleção de (Loja)", Precision = "60:0", ExcludedAsFilter = false, LookUpDisplayColumns = "{\"DataStkMov\" : \"Data de Movimentação\", \"LxTipoNfRelacao\" : \"Tipo NfF Relação\", \"LxTipoOperacao\" : \"Tipo de Operação\", \"LxStatusRomaneio\" : \"Status Romaneio\", \"CodLoja\" : \"Código de Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdGpecon\" : \"Id Gpecon\", \"CodigoPfj\" : \"Código PFJ\", \"IdPfj\" : \"Id Pfj\", \"NomeFantasiaApelido\" : \"Nome Fantasia Apelido\"}", LookUpColumns = "{\"DataStkMov\" : false, \"LxTipoNfRelacao\" : false, \"LxTipoOperacao\" : false, \"LxStatusRomaneio\" : false, \"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false, \"IdBandeiraRede\" : false, \"IdGpecon\" : false, \"CodigoPfj\" : true, \"IdPfj\" : false, \"NomeFantasiaApelido\" : true}")]
        [BeltaroPublicationField(LookUpInfo = "System.String#DescLoja#false##600##Loja#5#true##::LookUpStkRomaneio##false#false#STK_ROMANEIO#STK_ROMANEIO#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar#IQueryable#CodLoja,DescLoja,IdLoja[CodLoja,DescLoja,IdLoja,IdBandeiraRede,IdGpecon];IdBandeiraRede[IdBandeiraRede]#DataStkMov[LxTipoNfRelacao=LxTipoNfRelacao,LxTipoOperacao=LxTipoOperacao,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];LxTipoNfRelacao[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];LxTipoOperacao[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];LxStatusRomaneio[LxTipoNfRelacao=LxTipoNfRelacao,LxTipoOperacao=LxTipoOperacao,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];CodLoja[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];DescLoja[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];IdLoja[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido]#true#false", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.DESC_LOJA", IsSuggestion = false)]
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
        private Nullable<int> _IdBandeiraRede;

        // IdBandeiraRede is read from LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE and may be null,
        // as IsNull true in FunctionalPoint allows.
        [DataMember(IsRequired = false, Name = "IdBandeiraRede", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Id Bandeira Rede", Description = "", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [FunctionalPoint(ConnectedField = "", DataFormatString = "", Mask = "", DomainName = "", ObjectClass = ObjectClass.LookUpTextBox, MaskType = MaskType.Standard, AggregationFunction = AggregationFunction.None, OrderByOrientation = OrderByOrientation.Ascending, CustomMediaTable = "", OrderBySequence = -1, DefaultValue = "", IsMeasure = false, IsAutomaticSequency = false, IsEditable = false, IsNull = true, KpiName = "", KpiRelatedAttribute = "", LookUpFinalize = "finalizeLookUpStkRomaneio", LookUpName = "LookUpStkRomaneio", LookUpQuery = "executeLookUpStkRomaneio", LookUpTitle = "Seleção de (Id Bandeira Rede)", Precision = "12:0", ExcludedAsFilter = false, LookUpDisplayColumns = "{\"DataStkMov\" : \"Data de Movimentação\", \"LxTipoNfRelacao\" : \"Tipo NfF Relação\", \"LxTipoOperacao\" : \"Tipo de Operação\", \"LxStatusRomaneio\" : \"Status Romaneio\", \"CodLoja\" : \"Código de Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdGpecon\" : \"Id Gpecon\", \"CodigoPfj\" : \"Código PFJ\", \"IdPfj\" : \"Id Pfj\", \"NomeFantasiaApelido\" : \"Nome Fantasia Apelido\"}", LookUpColumns = "{\"DataStkMov\" : false, \"LxTipoNfRelacao\" : false, \"LxTipoOperacao\" : false, \"LxStatusRomaneio\" : false, \"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false, \"IdBandeiraRede\" : false, \"IdGpecon\" : false, \"CodigoPfj\" : true, \"IdPfj\" : false, \"NomeFantasiaApelido\" : true}")]
        [BeltaroPublicationField(LookUpInfo = "System.Nullable<Int32>#IdBandeiraRede#true##12:0##Id Bandeira Rede#7#false##::LookUpStkRomaneio##false#false#STK_ROMANEIO#STK_ROMANEIO#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar#IQueryable#CodLoja,DescLoja,IdLoja[CodLoja,DescLoja,IdLoja,IdBandeiraRede,IdGpecon];IdBandeiraRede[IdBandeiraRede]#DataStkMov[LxTipoNfRelacao=LxTipoNfRelacao,LxTipoOperacao=LxTipoOperacao,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];LxTipoNfRelacao[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];LxTipoOperacao[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];LxStatusRomaneio[LxTipoNfRelacao=LxTipoNfRelacao,LxTipoOperacao=LxTipoOperacao,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];CodLoja[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];DescLoja[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];IdLoja[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido]#true#false", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE", IsSuggestion = false)]
        public Nullable<int> IdBandeiraRede
        {
            get
            {
                return _IdBandeiraRede;
            }
            set
            {
                // With nullable ints, null and 0 differ, so changing IdBandeiraRede from null to 0
                // is a real change and runs validation and both change calls.
                if (_IdBandeiraRede != value)
                {
                    ValidateProperty("IdBandeiraRede", value);
                    RaiseDataMemberChanging("IdBandeiraRede");
                    _IdBandeiraRede = value;
                    RaiseDataMemberChanged("IdBandeiraRede");
                }
            }
        }
        private Nullable<int> _IdGpecon;

        // IdGpecon is nullable in type but marked IsRequired in DataMember and IsNull false in
        // FunctionalPoint. Its EdmKey reaches the value through LJV_LOJA.TBC_GRUPO_ECONOMICO.
        [DataMember(IsRequired = true, Name = "IdGpecon", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Id Gpecon", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [FunctionalPoint(ConnectedField = "", DataFormatString = "", Mask = "", DomainName = "", ObjectClass = ObjectClass.LookUpTextBox, MaskType = MaskType.Standard, AggregationFunction = AggregationFunction.None, OrderByOrientation = OrderByOrientation.Ascending, CustomMediaTable = "", OrderBySequence = -1, DefaultValue = "", IsMeasure = false, IsAutomaticSequency = false, IsEditable = false, IsNull = false, KpiName = "", KpiRelatedAttribute = "", LookUpFinalize = "finalizeLookUpStkRomaneio", LookUpName = "LookUpStkRomaneio", LookUpQuery = "executeLookUpStkRomaneio", LookUpTitle = "Seleção de (Id Gpecon)", Precision = "12:0", ExcludedAsFilter = false, LookUpDisplayColumns = "{\"DataStkMov\" : \"Data de Movimentação\", \"LxTipoNfRelacao\" : \"Tipo NfF Relação\", \"LxTipoOperacao\" : \"Tipo de Operação\", \"LxStatusRomaneio\" : \"Status Romaneio\", \"CodLoja\" : \"Código de Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdGpecon\" : \"Id Gpecon\", \"CodigoPfj\" : \"Código PFJ\", \"IdPfj\" : \"Id Pfj\", \"NomeFantasiaApelido\" : \"Nome Fantasia Apelido\"}", LookUpColumns = "{\"DataStkMov\" : false, \"LxTipoNfRelacao\" : false, \"LxTipoOperacao\" : false, \"LxStatusRomaneio\" : false, \"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false, \"IdBandeiraRede\" : false, \"IdGpecon\" : false, \"CodigoPfj\" : true, \"IdPfj\" : false, \"NomeFantasiaApelido\" : true}")]
        [BeltaroPublicationField(LookUpInfo = "System.Nullable<Int32>#IdGpecon#true##12:0##Id Gpecon#8#false##::LookUpStkRomaneio##false#false#STK_ROMANEIO#STK_ROMANEIO#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar#IQueryable#CodLoja,DescLoja,IdLoja[CodLoja,DescLoja,IdLoja,IdBandeiraRede,IdGpecon];IdBandeiraRede[IdBandeiraRede]#DataStkMov[LxTipoNfRelacao=LxTipoNfRelacao,LxTipoOperacao=LxTipoOperacao,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];LxTipoNfRelacao[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];LxTipoOperacao[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];LxStatusRomaneio[LxTipoNfRelacao=LxTipoNfRelacao,LxTipoOperacao=LxTipoOperacao,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];CodLoja[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];DescLoja[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];IdLoja[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido]#true#false", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON", IsSuggestion = false)]
        public Nullable<int> IdGpecon
        {
            get
            {
                return _IdGpecon;
            }
            set
            {
                if (_IdGpecon != value)
                {
                    ValidateProperty("IdGpecon", value);
                    RaiseDataMemberChanging("IdGpecon");
                    _IdGpecon = value;
                    RaiseDataMemberChanged("IdGpecon");
                }
            }
        }
        // A plain int, so a newly constructed item has IdLoja 0 until it is set. That 0 is what
        // FillDetails puts in the detail filter and what AdjustHierarchyForSaving compares detail
        // entries against.
        private int _IdLoja;

        // IdLoja, IdPfj and LxTipoOperacao are the KeyAttribute members, the same columns as the
        // details association. Rows that share a store but differ in third party or operation
        // type get distinct keys.
        [DataMember(IsRequired = true, Name = "IdLoja", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Id Loja", Description = "", Order = 24, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        [KeyAttribute()]
        [EditableAttribute(true)]
        [FunctionalPoint(ConnectedField = "", DataFormatString = "", Mask = "", DomainName = "", ObjectClass = ObjectClass.LookUpTextBox, MaskType = MaskType.Standard, AggregationFunction = AggregationFunction.None, OrderByOrientation = OrderByOrientation.Ascending, CustomMediaTable = "", OrderBySequence = -1, DefaultValue = "", IsMeasure = false, IsAutomaticSequency = false, IsEditable = false, IsNull = false, KpiName = "", KpiRelatedAttribute = "", LookUpFinalize = "finalizeLookUpStkRomaneio", LookUpName = "LookUpStkRomaneio", LookUpQuery = "executeLookUpStkRomaneio", LookUpTitle = "Seleção de (Id Loja)", Precision = "12:0", ExcludedAsFilter = false, LookUpDisplayColumns = "{\"DataStkMov\" : \"Data de Movimentação\", \"LxTipoNfRelacao\" : \"Tipo NfF Relação\", \"LxTipoOperacao\" : \"Tipo de Operação\", \"LxStatusRomaneio\" : \"Status Romaneio\", \"CodLoja\" : \"Código de Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdGpecon\" : \"Id Gpecon\", \"CodigoPfj\" : \"Código PFJ\", \"IdPfj\" : \"Id Pfj\", \"NomeFantasiaApelido\" : \"Nome Fantasia Apelido\"}", LookUpColumns = "{\"DataStkMov\" : false, \"LxTipoNfRelacao\" : false, \"LxTipoOperacao\" : false, \"LxStatusRomaneio\" : false, \"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false, \"IdBandeiraRede\" : false, \"IdGpecon\" : false, \"CodigoPfj\" : true, \"IdPfj\" : false, \"NomeFantasiaApelido\" : true}")]
        [BeltaroPublicationField(LookUpInfo = "System.Nullable<Int32>#IdLoja#true##12:0##Id Loja#6#false##::LookUpStkRomaneio##false#false#STK_ROMANEIO#STK_ROMANEIO#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar#IQueryable#CodLoja,DescLoja,IdLoja[CodLoja,DescLoja,IdLoja,IdBandeiraRede,IdGpecon];IdBandeiraRede[IdBandeiraRede]#DataStkMov[LxTipoNfRelacao=LxTipoNfRelacao,LxTipoOperacao=LxTipoOperacao,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];LxTipoNfRelacao[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];LxTipoOperacao[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];LxStatusRomaneio[LxTipoNfRelacao=LxTipoNfRelacao,LxTipoOperacao=LxTipoOperacao,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];CodLoja[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];DescLoja[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];IdLoja[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido]#true#false", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.ID_LOJA", IsSuggestion = false)]
        public int IdLoja
        {
            get
            {
                return _IdLoja;
            }
            set
            {
                if (_IdLoja != value)
                {
                    ValidateProperty("IdLoja", value);
                    RaiseDataMemberChanging("IdLoja");
                    _IdLoja = value;
                    RaiseDataMemberChanged("IdLoja");
                }
            }
        }
        // IdPfj is the only long-typed key and the only nullable one. The detail filter, the
        // change-set match and OnSearching all compare against this long. Like CodigoPfj, its
        // EdmKey takes TBC_PFJ.ID_PFJ when that is not null and CRM_PFJ.ID_CRM_PFJ otherwise.
        private Nullable<long> _IdPfj;

        [DataMember(IsRequired = false, Name = "IdPfj", EmitDefaultValue = true)]
        [KeyAttribute()]
        [DisplayAttribute(Name = "Id Pfj", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [FunctionalPoint(ConnectedField = "", DataFormatString = "", Mask = "", DomainName = "", ObjectClass = ObjectClass.LookUpTextBox, MaskType = MaskType.Standard, AggregationFunction = AggregationFunction.None, OrderByOrientation = OrderByOrientation.Ascending, CustomMediaTable = "", OrderBySequence = -1, DefaultValue = "", IsMeasure = false, IsAutomaticSequency = false, IsEditable = false, IsNull = true, KpiName = "", KpiRelatedAttribute = "", LookUpFinalize = "finalizeLookUpStkRomaneio", LookUpName = "LookUpStkRomaneio", LookUpQuery = "executeLookUpStkRomaneio", LookUpTitle = "Seleção de (Id Pfj)", Precision = "12:0", ExcludedAsFilter = true, LookUpDisplayColumns = "{\"DataStkMov\" : \"Data de Movimentação\", \"LxTipoNfRelacao\" : \"Tipo NfF Relação\", \"LxTipoOperacao\" : \"Tipo de Operação\", \"LxStatusRomaneio\" : \"Status Romaneio\", \"CodLoja\" : \"Código de Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdGpecon\" : \"Id Gpecon\", \"CodigoPfj\" : \"Código PFJ\", \"IdPfj\" : \"Id Pfj\", \"NomeFantasiaApelido\" : \"Nome Fantasia Apelido\"}", LookUpColumns = "{\"DataStkMov\" : false, \"LxTipoNfRelacao\" : false, \"LxTipoOperacao\" : false, \"LxStatusRomaneio\" : false, \"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false, \"IdBandeiraRede\" : false, \"IdGpecon\" : false, \"CodigoPfj\" : true, \"IdPfj\" : false, \"NomeFantasiaApelido\" : true}")]
        [BeltaroPublicationField(LookUpInfo = "System.Nullable<Int32>#IdPfj#true##12:0##Id Pfj#10#false##::LookUpStkRomaneio##false#false#STK_ROMANEIO#STK_ROMANEIO#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar#IQueryable#CodLoja,DescLoja,IdLoja[CodLoja,DescLoja,IdLoja,IdBandeiraRede,IdGpecon];IdBandeiraRede[IdBandeiraRede]#DataStkMov[LxTipoNfRelacao=LxTipoNfRelacao,LxTipoOperacao=LxTipoOperacao,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];LxTipoNfRelacao[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];LxTipoOperacao[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];LxStatusRomaneio[LxTipoNfRelacao=LxTipoNfRelacao,LxTipoOperacao=LxTipoOperacao,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];CodLoja[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];DescLoja[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];IdLoja[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido]#true#false", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.ID_PFJ != null ? STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.ID_PFJ : STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.ID_CRM_PFJ", IsSuggestion = false)]
        public Nullable<long> IdPfj
        {
            get
            {
                return _IdPfj;
            }
            set
            {
                if (_IdPfj != value)
                {
                    ValidateProperty("IdPfj", value);
                    RaiseDataMemberChanging("IdPfj");
                    _IdPfj = value;
                    RaiseDataMemberChanged("IdPfj");
                }
            }
        }
        // Numeric status code for the row, mapped from STK_ROMANEIO.LX_STATUS_ROMANEIO under the
        // domain LX_STATUS_ROMANEIO. The display text is derived from it by LxStatusRomaneioName.
        private int _LxStatusRomaneio;

        [DataMember(IsRequired = true, Name = "LxStatusRomaneio", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Lx Status Romaneio", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [FunctionalPoint(ConnectedField = "", DataFormatString = "", Mask = "", DomainName = "LX_STATUS_ROMANEIO", ObjectClass = ObjectClass.NumericTextBox, MaskType = MaskType.Standard, AggregationFunction = AggregationFunction.None, OrderByOrientation = OrderByOrientation.Ascending, CustomMediaTable = "", OrderBySequence = -1, DefaultValue = "", IsMeasure = false, IsAutomaticSequency = false, IsEditable = false, IsNull = false, KpiName = "", KpiRelatedAttribute = "", LookUpFinalize = "finalizeLookUpStkRomaneio", LookUpName = "LookUpStkRomaneio", LookUpQuery = "executeLookUpStkRomaneio", LookUpTitle = "Seleção de (Lx Status Romaneio)", Precision = "12:0", ExcludedAsFilter = false, LookUpDisplayColumns = "{\"DataStkMov\" : \"Data de Movimentação\", \"LxTipoNfRelacao\" : \"Tipo NfF Relação\", \"LxTipoOperacao\" : \"Tipo de Operação\", \"LxStatusRomaneio\" : \"Status Romaneio\", \"CodLoja\" : \"Código de Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdGpecon\" : \"Id Gpecon\", \"CodigoPfj\" : \"Código PFJ\", \"IdPfj\" : \"Id Pfj\", \"NomeFantasiaApelido\" : \"Nome Fantasia Apelido\"}", LookUpColumns = "{\"DataStkMov\" : false, \"LxTipoNfRelacao\" : false, \"LxTipoOperacao\" : false, \"LxStatusRomaneio\" : false, \"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false, \"IdBandeiraRede\" : false, \"IdGpecon\" : false, \"CodigoPfj\" : true, \"IdPfj\" : false, \"NomeFantasiaApelido\" : true}")]
        [BeltaroPublicationField(LookUpInfo = "Int32#LxStatusRomaneio#false##12:0#LX_STATUS_ROMANEIO#Status Romaneio#3#false##::LookUpStkRomaneio##false#false#STK_ROMANEIO#STK_ROMANEIO#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar#IQueryable#CodLoja,DescLoja,IdLoja[CodLoja,DescLoja,IdLoja,IdBandeiraRede,IdGpecon];IdBandeiraRede[IdBandeiraRede]#DataStkMov[LxTipoNfRelacao=LxTipoNfRelacao,LxTipoOperacao=LxTipoOperacao,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];LxTipoNfRelacao[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];LxTipoOperacao[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];LxStatusRomaneio[LxTipoNfRelacao=LxTipoNfRelacao,LxTipoOperacao=LxTipoOperacao,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];CodLoja[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];DescLoja[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];IdLoja[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido]#true#false", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.LX_STATUS_ROMANEIO", IsSuggestion = false)]
        public int LxStatusRomaneio
        {
            get
            {
                return _LxStatusRomaneio;
            }
            set
            {
                if (_LxStatusRomaneio != value)
                {
                    ValidateProperty("LxStatusRomaneio", value);
                    RaiseDataMemberChanging("LxStatusRomaneio");
                    _LxStatusRomaneio = value;
                    RaiseDataMemberChanged("LxStatusRomaneio");
                }
            }
        }
        // A byte code, so it holds 0 to 255, mapped from
        // LCF_OPERACAO_FINALIDADE.LX_TIPO_NF_RELACAO. LxTipoNfRelacaoName turns it into text.
        private byte _LxTipoNfRelacao;

        [DataMember(IsRequired = true, Name = "LxTipoNfRelacao", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Lx Tipo Nf Relacao", Description = "", Order = 13, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [FunctionalPoint(ConnectedField = "", DataFormatString = "", Mask = "", DomainName = "LX_TIPO_NF_RELACAO", ObjectClass = ObjectClass.NumericTextBox, MaskType = MaskType.Standard, AggregationFunction = AggregationFunction.None, OrderByOrientation = OrderByOrientation.Ascending, CustomMediaTable = "", OrderBySequence = -1, DefaultValue = "", IsMeasure = false, IsAutomaticSequency = false, IsEditable = false, IsNull = false, KpiName = "", KpiRelatedAttribute = "", LookUpFinalize = "finalizeLookUpStkRomaneio", LookUpName = "LookUpStkRomaneio", LookUpQuery = "executeLookUpStkRomaneio", LookUpTitle = "Seleção de (Lx Tipo Nf Relacao)", Precision = "3:0", ExcludedAsFilter = false, LookUpDisplayColumns = "{\"DataStkMov\" : \"Data de Movimentação\", \"LxTipoNfRelacao\" : \"Tipo NfF Relação\", \"LxTipoOperacao\" : \"Tipo de Operação\", \"LxStatusRomaneio\" : \"Status Romaneio\", \"CodLoja\" : \"Código de Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdGpecon\" : \"Id Gpecon\", \"CodigoPfj\" : \"Código PFJ\", \"IdPfj\" : \"Id Pfj\", \"NomeFantasiaApelido\" : \"Nome Fantasia Apelido\"}", LookUpColumns = "{\"DataStkMov\" : false, \"LxTipoNfRelacao\" : false, \"LxTipoOperacao\" : false, \"LxStatusRomaneio\" : false, \"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false, \"IdBandeiraRede\" : false, \"IdGpecon\" : false, \"CodigoPfj\" : true, \"IdPfj\" : false, \"NomeFantasiaApelido\" : true}")]
        [BeltaroPublicationField(LookUpInfo = "Byte#LxTipoNfRelacao#false##30#LX_TIPO_NF_RELACAO#Tipo NfF Relação#1#false##::LookUpStkRomaneio##false#false#STK_ROMANEIO#STK_ROMANEIO#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar#IQueryable#CodLoja,DescLoja,IdLoja[CodLoja,DescLoja,IdLoja,IdBandeiraRede,IdGpecon];IdBandeiraRede[IdBandeiraRede]#DataStkMov[LxTipoNfRelacao=LxTipoNfRelacao,LxTipoOperacao=LxTipoOperacao,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];LxTipoNfRelacao[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];LxTipoOperacao[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];LxStatusRomaneio[LxTipoNfRelacao=LxTipoNfRelacao,LxTipoOperacao=LxTipoOperacao,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];CodLoja[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];DescLoja[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];IdLoja[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido]#true#false", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_TIPO_NF_RELACAO", IsSuggestion = false)]
        public byte LxTipoNfRelacao
        {
            get
            {
                return _LxTipoNfRelacao;
            }
            set
            {
                if (_LxTipoNfRelacao != value)
                {
                    ValidateProperty("LxTipoNfRelacao", value);
                    RaiseDataMemberChanging("LxTipoNfRelacao");
                    _LxTipoNfRelacao = value;
                    RaiseDataMemberChanged("LxTipoNfRelacao");
                }
            }
        }
        // One of the three key members, held as a byte, so values run from 0 to 255 and a fresh
        // item has 0. Its display text comes from LxTipoOperacaoName, and FunctionalPoint shows it
        // as a ComboBox over the LX_TIPO_OPERACAO domain.
        private byte _LxTipoOperacao;

        [DataMember(IsRequired = true, Name = "LxTipoOperacao", EmitDefaultValue = true)]
        [KeyAttribute()]
        [DisplayAttribute(Name = "Tipo de Operação", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [FunctionalPoint(ConnectedField = "", DataFormatString = "", Mask = "", DomainName = "LX_TIPO_OPERACAO", ObjectClass = ObjectClass.ComboBox, MaskType = MaskType.Standard, AggregationFunction = AggregationFunction.None, OrderByOrientation = OrderByOrientation.Ascending, CustomMediaTable = "", OrderBySequence = -1, DefaultValue = "", IsMeasure = false, IsAutomaticSequency = false, IsEditable = false, IsNull = false, KpiName = "", KpiRelatedAttribute = "", LookUpFinalize = "finalizeLookUpStkRomaneio", LookUpName = "LookUpStkRomaneio", LookUpQuery = "executeLookUpStkRomaneio", LookUpTitle = "Seleção de (Tipo de Operação)", Precision = "3:0", ExcludedAsFilter = false, LookUpDisplayColumns = "{\"DataStkMov\" : \"Data de Movimentação\", \"LxTipoNfRelacao\" : \"Tipo NfF Relação\", \"LxTipoOperacao\" : \"Tipo de Operação\", \"LxStatusRomaneio\" : \"Status Romaneio\", \"CodLoja\" : \"Código de Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdGpecon\" : \"Id Gpecon\", \"CodigoPfj\" : \"Código PFJ\", \"IdPfj\" : \"Id Pfj\", \"NomeFantasiaApelido\" : \"Nome Fantasia Apelido\"}", LookUpColumns = "{\"DataStkMov\" : false, \"LxTipoNfRelacao\" : false, \"LxTipoOperacao\" : false, \"LxStatusRomaneio\" : false, \"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false, \"IdBandeiraRede\" : false, \"IdGpecon\" : false, \"CodigoPfj\" : true, \"IdPfj\" : false, \"NomeFantasiaApelido\" : true}")]
        [BeltaroPublicationField(LookUpInfo = "Byte#LxTipoOperacao#false##30#LX_TIPO_OPERACAO#Tipo de Operação#2#false##::LookUpStkRomaneio##false#false#STK_ROMANEIO#STK_ROMANEIO#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar#IQueryable#CodLoja,DescLoja,IdLoja[CodLoja,DescLoja,IdLoja,IdBandeiraRede,IdGpecon];IdBandeiraRede[IdBandeiraRede]#DataStkMov[LxTipoNfRelacao=LxTipoNfRelacao,LxTipoOperacao=LxTipoOperacao,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];LxTipoNfRelacao[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];LxTipoOperacao[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];LxStatusRomaneio[LxTipoNfRelacao=LxTipoNfRelacao,LxTipoOperacao=LxTipoOperacao,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];CodLoja[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];DescLoja[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];IdLoja[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido]#true#false", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO", IsSuggestion = false)]
        public byte LxTipoOperacao
        {
            get
            {
                return _LxTipoOperacao;
            }
            set
            {
                if (_LxTipoOperacao != value)
                {
                    ValidateProperty("LxTipoOperacao", value);
                    RaiseDataMemberChanging("LxTipoOperacao");
                    _LxTipoOperacao = value;
                    RaiseDataMemberChanged("LxTipoOperacao");
                }
            }
        }
        // NomeFantasiaApelido takes TBC_PFJ.NOME_FANTASIA_APELIDO when TBC_PFJ.ID_PFJ is not null
        // and CRM_PFJ.NOME_CLIENTE otherwise, the same choice CodigoPfj and IdPfj make. It is
        // capped at 60 characters.
        private string _NomeFantasiaApelido;

        [DataMember(IsRequired = false, Name = "NomeFantasiaApelido", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Terceiro", Description = "", Order = 27, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        [BeltaroStringLength(60)]
        [EditableAttribute(true)]
        [FunctionalPoint(ConnectedField = "", DataFormatString = "", Mask = "", DomainName = "", ObjectClass = ObjectClass.TextBox, MaskType = MaskType.Standard, AggregationFunction = AggregationFunction.None, OrderByOrientation = OrderByOrientation.Ascending, CustomMediaTable = "", OrderBySequence = -1, DefaultValue = "", IsMeasure = false, IsAutomaticSequency = false, IsEditable = false, IsNull = true, KpiName = "", KpiRelatedAttribute = "", LookUpFinalize = "finalizeLookUpStkRomaneio", LookUpName = "LookUpStkRomaneio", LookUpQuery = "executeLookUpStkRomaneio", LookUpTitle = "Seleção de (Terceiro)", Precision = "60:0", ExcludedAsFilter = true, LookUpDisplayColumns = "{\"DataStkMov\" : \"Data de Movimentação\", \"LxTipoNfRelacao\" : \"Tipo NfF Relação\", \"LxTipoOperacao\" : \"Tipo de Operação\", \"LxStatusRomaneio\" : \"Status Romaneio\", \"CodLoja\" : \"Código de Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdGpecon\" : \"Id Gpecon\", \"CodigoPfj\" : \"Código PFJ\", \"IdPfj\" : \"Id Pfj\", \"NomeFantasiaApelido\" : \"Nome Fantasia Apelido\"}", LookUpColumns = "{\"DataStkMov\" : false, \"LxTipoNfRelacao\" : false, \"LxTipoOperacao\" : false, \"LxStatusRomaneio\" : false, \"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false, \"IdBandeiraRede\" : false, \"IdGpecon\" : false, \"CodigoPfj\" : true, \"IdPfj\" : false, \"NomeFantasiaApelido\" : true}")]
        [BeltaroPublicationField(LookUpInfo = "System.String#NomeFantasiaApelido#false##600##Nome Fantasia Apelido#11#true##::LookUpStkRomaneio##false#false#STK_ROMANEIO#STK_ROMANEIO#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar#IQueryable#CodLoja,DescLoja,IdLoja[CodLoja,DescLoja,IdLoja,IdBandeiraRede,IdGpecon];IdBandeiraRede[IdBandeiraRede]#DataStkMov[LxTipoNfRelacao=LxTipoNfRelacao,LxTipoOperacao=LxTipoOperacao,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];LxTipoNfRelacao[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];LxTipoOperacao[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];LxStatusRomaneio[LxTipoNfRelacao=LxTipoNfRelacao,LxTipoOperacao=LxTipoOperacao,CodLoja=CodLoja,DescLoja=DescLoja,IdLoja=IdLoja,IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];CodLoja[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];DescLoja[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido];IdLoja[IdBandeiraRede=IdBandeiraRede,IdGpecon=IdGpecon,CodigoPfj=CodigoPfj,IdPfj=IdPfj,NomeFantasiaApelido=NomeFantasiaApelido]#true#false", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.ID_PFJ != null ? STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.NOME_FANTASIA_APELIDO : STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.NOME_CLIENTE", IsSuggestion = false)]
        public string NomeFantasiaApelido
        {
            get
            {
                return _NomeFantasiaApelido;
            }
            set
            {
                if (_NomeFantasiaApelido != value)
                {
                    ValidateProperty("NomeFantasiaApelido", value);
                    RaiseDataMemberChanging("NomeFantasiaApelido");
                    _NomeFantasiaApelido = value;
                    RaiseDataMemberChanged("NomeFantasiaApelido");
                }
            }
        }
        // Its EdmKey is the literal 0 rather than a column path, and no code in this class assigns
        // it. The value therefore comes from whatever fills the entity.
        private Nullable<int> _QtdeDiasPoderTerceiros;

        [DataMember(IsRequired = true, Name = "QtdeDiasPoderTerceiros", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Dias em Poder de Terceiro", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [FunctionalPoint(ConnectedField = "", DataFormatString = "", Mask = "", DomainName = "", ObjectClass = ObjectClass.NumericTextBox, MaskType = MaskType.Standard, AggregationFunction = AggregationFunction.None, OrderByOrientation = OrderByOrientation.Ascending, CustomMediaTable = "", OrderBySequence = -1, DefaultValue = "", IsMeasure = false, IsAutomaticSequency = false, IsEditable = false, IsNull = false, KpiName = "", KpiRelatedAttribute = "", LookUpFinalize = "", LookUpName = "", LookUpQuery = "", LookUpTitle = "", Precision = "0", ExcludedAsFilter = true, LookUpDisplayColumns = "", LookUpColumns = "")]
        [BeltaroPublicationField(LookUpInfo = "", EdmKey = "0", IsSuggestion = false)]
        public Nullable<int> QtdeDiasPoderTerceiros
        {
            get
            {
                return _QtdeDiasPoderTerceiros;
            }
            set
            {
                if (_QtdeDiasPoderTerceiros != value)
                {
                    ValidateProperty("QtdeDiasPoderTerceiros", value);
                    RaiseDataMemberChanging("QtdeDiasPoderTerceiros");
                    _QtdeDiasPoderTerceiros = value;
                    RaiseDataMemberChanged("QtdeDiasPoderTerceiros");
                }
            }
        }
        // Quantity on the row, summed under aggregation and shown with format N0, that is, with no
        // decimal places. It is the only property that CreateMetaDataMaps adds an explicit
        // property map for.
        private decimal _QtdeRomaneioItem;

        [DataMember(IsRequired = true, Name = "QtdeRomaneioItem", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Quantidade", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [FunctionalPoint(ConnectedField = "", DataFormatString = "N0", Mask = "", DomainName = "", ObjectClass = ObjectClass.NumericTextBox, MaskType = MaskType.Standard, AggregationFunction = AggregationFunction.Sum, OrderByOrientation = OrderByOrientation.Ascending, CustomMediaTable = "", OrderBySequence = -1, DefaultValue = "", IsMeasure = false, IsAutomaticSequency = false, IsEditable = false, IsNull = false, KpiName = "", KpiRelatedAttribute = "", LookUpFinalize = "", LookUpName = "", LookUpQuery = "", LookUpTitle = "", Precision = "15:0", ExcludedAsFilter = true, LookUpDisplayColumns = "", LookUpColumns = "")]
        [BeltaroPublicationField(LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM", IsSuggestion = false)]
        public decimal QtdeRomaneioItem
        {
            get
            {
                return _QtdeRomaneioItem;
            }
            set
            {
                // Decimal equality ignores scale, so after the field holds 1.0m, assigning 1.00m
                // is treated as the same value and makes no calls.
                if (_QtdeRomaneioItem != value)
                {
                    ValidateProperty("QtdeRomaneioItem", value);
                    RaiseDataMemberChanging("QtdeRomaneioItem");
                    _QtdeRomaneioItem = value;
                    RaiseDataMemberChanged("QtdeRomaneioItem");
                }
            }
        }
        private Nullable<decimal> _QtdeRomaneioItemRetornado;

        // The EdmKey replaces a null column with 0, so a row with nothing returned maps to 0 even
        // though the property type allows null.
        [DataMember(IsRequired = false, Name = "QtdeRomaneioItemRetornado", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Quantidade Retornada", Description = "", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [FunctionalPoint(ConnectedField = "", DataFormatString = "N0", Mask = "", DomainName = "", ObjectClass = ObjectClass.NumericTextBox, MaskType = MaskType.Standard, AggregationFunction = AggregationFunction.Sum, OrderByOrientation = OrderByOrientation.Ascending, CustomMediaTable = "", OrderBySequence = -1, DefaultValue = "", IsMeasure = false, IsAutomaticSequency = false, IsEditable = false, IsNull = true, KpiName = "", KpiRelatedAttribute = "", LookUpFinalize = "", LookUpName = "", LookUpQuery = "", LookUpTitle = "", Precision = "15:0", ExcludedAsFilter = true, LookUpDisplayColumns = "", LookUpColumns = "")]
        [BeltaroPublicationField(LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM_RETORNADO == null ? 0 : STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM_RETORNADO", IsSuggestion = false)]
        public Nullable<decimal> QtdeRomaneioItemRetornado
        {
            get
            {
                return _QtdeRomaneioItemRetornado;
            }
            set
            {
                if (_QtdeRomaneioItemRetornado != value)
                {
                    ValidateProperty("QtdeRomaneioItemRetornado", value);
                    RaiseDataMemberChanging("QtdeRomaneioItemRetornado");
                    _QtdeRomaneioItemRetornado = value;
                    RaiseDataMemberChanged("QtdeRomaneioItemRetornado");
                }
            }
        }
        private Nullable<decimal> _SaldoRetornar;

        // SaldoRetornar is computed in its EdmKey as quantity minus returned quantity, with a null
        // returned quantity counted as 0. For example, 10 units with 4 returned gives 6, and 10
        // units with returned null gives 10. This class does no arithmetic itself, so setting
        // QtdeRomaneioItem or QtdeRomaneioItemRetornado on an object leaves SaldoRetornar
        // unchanged.
        [DataMember(IsRequired = true, Name = "SaldoRetornar", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Saldo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [FunctionalPoint(ConnectedField = "", DataFormatString = "N0", Mask = "", DomainName = "", ObjectClass = ObjectClass.NumericTextBox, MaskType = MaskType.Standard, AggregationFunction = AggregationFunction.Sum, OrderByOrientation = OrderByOrientation.Ascending, CustomMediaTable = "", OrderBySequence = -1, DefaultValue = "", IsMeasure = false, IsAutomaticSequency = false, IsEditable = false, IsNull = false, KpiName = "", KpiRelatedAttribute = "", LookUpFinalize = "", LookUpName = "", LookUpQuery = "", LookUpTitle = "", Precision = "15:0", ExcludedAsFilter = true, LookUpDisplayColumns = "", LookUpColumns = "")]
        [BeltaroPublicationField(LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM -(STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM_RETORNADO == null ? 0 : STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM_RETORNADO)", IsSuggestion = false)]
        public Nullable<decimal> SaldoRetornar
        {
            get
            {
                return _SaldoRetornar;
            }
            set
            {
                if (_SaldoRetornar != value)
                {
                    ValidateProperty("SaldoRetornar", value);
                    RaiseDataMemberChanging("SaldoRetornar");
                    _SaldoRetornar = value;
                    RaiseDataMemberChanged("SaldoRetornar");
                }
            }
        }
        // Declared as IEnumerable, so it may hold the List created by the getter, the List built
        // in AdjustHierarchyForSaving, or the array produced by FillDetails.
        private System.Collections.Generic.IEnumerable<StkRomaneioItemDetalhes> _StkRomaneioItemDetalhesList;

        // The Association names the key columns on this side, then on the detail side, and both
        // are IdLoja, IdPfj and LxTipoOperacao. Composition marks the details as part of this
        // item. Include asks for them to be sent along with the item. FillDetails and
        // AdjustHierarchyForSaving both rely on these three shared keys to pair details with
        // items.
        [DataMember(IsRequired = false, Name = "StkRomaneioItemDetalhesList", EmitDefaultValue = true)]
        [Association("FK_StkRomaneioItem_StkRomaneioItemDetalhes", "IdLoja,IdPfj,LxTipoOperacao", "IdLoja,IdPfj,LxTipoOperacao", IsForeignKey = false)]
        [Composition()]
        [DisplayAttribute(AutoGenerateField = false)]
        [IncludeAttribute()]
        [XmlIgnore()]
        [XmlAttribute()]
        [SoapIgnore()]
        public System.Collections.Generic.IEnumerable<StkRomaneioItemDetalhes> StkRomaneioItemDetalhesList
        {
            // The getter never returns null: the first read on a null field stores a new empty
            // List and returns it, and later reads return that same instance. Reading can
            // therefore change state, which is why ResetDetails' null lasts only until the next
            // read.
            get
            {
                if (_StkRomaneioItemDetalhesList == null)
                    _StkRomaneioItemDetalhesList = new System.Collections.Generic.List<StkRomaneioItemDetalhes>();
                
				return _StkRomaneioItemDetalhesList;
            }
            // The setter compares references, not contents. Assigning a different collection with
            // the same items still raises the call, and assigning the same instance does nothing.
            // Unlike the scalar setters, it runs no validation and calls RaisePropertyChanged
            // rather than the data-member change calls.
            set
            {
                if (!object.ReferenceEquals(_StkRomaneioItemDetalhesList, value))
                {
                    _StkRomaneioItemDetalhesList = value;
                    RaisePropertyChanged("StkRomaneioItemDetalhesList");
                }
            }
        }

        // Extends the metadata maps from the base class. It finds the map whose qualified set name
        // is BeltaroOperacional.STK_ROMANEIO_ITEM, or creates one for the STK_ROMANEIO_ITEM EDM
        // type with CheckExistence false. It then appends a property map from QtdeRomaneioItem to
        // the QTDE_ROMANEIO_ITEM column. The append is unconditional, so each call adds one more
        // entry to whichever map it finds.
        public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            System.Collections.Generic.List<EdmEntityMetaData> maps = base.CreateMetaDataMaps();

            // Matching is by exact string. A set name that differed in case or prefix would lead
            // to a second map being created instead of the base one being extended.
            EdmEntityMetaData entityMap = maps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_ROMANEIO_ITEM").FirstOrDefault();
            if (entityMap == null)
            {
                // When the base supplies no map for this set, the new one is built here and added
                // to the same list, so the property map below always has a target.
                entityMap = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.Operacional.BM.STK_ROMANEIO_ITEM),
                    QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM"
                };
                maps.Add(entityMap);
            }

			// NoUpdatable, IsKey and IsFK are all false, so the column is treated as plain data
			// rather than part of a key. Source is this class's property name, Target is the
			// column name, and EdmKey matches the one on the QtdeRomaneioItem property.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM",
				Source = "QtdeRomaneioItem",
				Target = "QTDE_ROMANEIO_ITEM",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM",
				RelationPropertyName = "STK_ROMANEIO_ITEM"
			});

            // Returns the same list object the base produced, now extended.
            return maps;
        }
		
        // Returns the code-to-text table for LxStatusRomaneio, keyed by the code's string form. It
        // is called again on every read of LxStatusRomaneioName.
        public System.Collections.Generic.Dictionary<string, string> GetLxStatusRomaneioValues()
        {
            return LX_STATUS_ROMANEIO.GetValues();
        }

        // Stores the last text computed for LxStatusRomaneioName. The getter overwrites it on
        // every read.
        private string _lxStatusRomaneioName;

        [DataMember(IsRequired = false, Name = "LxStatusRomaneioName", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Lx Status Romaneio", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        [EditableAttribute(false)]
        [FunctionalPoint(ConnectedField = "", DataFormatString = "", Mask = "", DomainName = "", ObjectClass = ObjectClass.ComboBox, MaskType = MaskType.Standard, AggregationFunction = AggregationFunction.None, OrderByOrientation = OrderByOrientation.Ascending, CustomMediaTable = "", OrderBySequence = -1, DefaultValue = "", IsMeasure = false, IsAutomaticSequency = false, IsEditable = true, IsNull = false, KpiName = "", KpiRelatedAttribute = "", LookUpFinalize = "", LookUpName = "", LookUpQuery = "", LookUpTitle = "", Precision = "0", ExcludedAsFilter = true, LookUpDisplayColumns = "", LookUpColumns = "")]
        [FilterData(FilterDataKey = "1")]
        [BeltaroPublicationField(LookUpInfo = "", EdmKey = "", IsSuggestion = false)]
        public string LxStatusRomaneioName
        {
            // Recomputes the text from LxStatusRomaneio on each read. The int code is turned into
            // its string form, for example 3 becomes "3", and looked up in the table. A code
            // missing from the table gives an empty string. Both branches assign the field, so a
            // value passed to the setter is replaced on the next read.
            get 
            {
                
                if(LxStatusRomaneio.IsNull())
                    _lxStatusRomaneioName = string.Empty;
                else
                {
                    string value = LxStatusRomaneio.ToString();
                    var list = GetLxStatusRomaneioValues();
                    // Checking ContainsKey before using the indexer keeps an unknown code from
                    // raising KeyNotFoundException.
                    string newValue = list.ContainsKey(value) ? list[value] : string.Empty;

                    // This skips only an assignment that would store an equal string, so the
                    // outcome is the same as assigning every time.
                    if(newValue != _lxStatusRomaneioName)
                        _lxStatusRomaneioName = newValue;
                }
                
                return _lxStatusRomaneioName;
            }
            // A value set here is kept only until the next read, which recomputes it from
            // LxStatusRomaneio.
            set
            {
                _lxStatusRomaneioName = value;
            }
        }

        // Returns the code-to-text table for LxTipoNfRelacao, fetched again on every read of
        // LxTipoNfRelacaoName.
        public System.Collections.Generic.Dictionary<string, string> GetLxTipoNfRelacaoValues()
        {
            return LX_TIPO_NF_RELACAO.GetValues();
        }

        private string _lxTipoNfRelacaoName;

        [DataMember(IsRequired = false, Name = "LxTipoNfRelacaoName", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Lx Tipo Nf Relacao", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        [EditableAttribute(false)]
        [FunctionalPoint(ConnectedField = "", DataFormatString = "", Mask = "", DomainName = "", ObjectClass = ObjectClass.ComboBox, MaskType = MaskType.Standard, AggregationFunction = AggregationFunction.None, OrderByOrientation = OrderByOrientation.Ascending, CustomMediaTable = "", OrderBySequence = -1, DefaultValue = "", IsMeasure = false, IsAutomaticSequency = false, IsEditable = true, IsNull = false, KpiName = "", KpiRelatedAttribute = "", LookUpFinalize = "", LookUpName = "", LookUpQuery = "", LookUpTitle = "", Precision = "0", ExcludedAsFilter = true, LookUpDisplayColumns = "", LookUpColumns = "")]
        [FilterData(FilterDataKey = "1")]
        [BeltaroPublicationField(LookUpInfo = "", EdmKey = "", IsSuggestion = false)]
        public string LxTipoNfRelacaoName
        {
            // Same lookup as LxStatusRomaneioName, starting from the byte code: for example,
            // LxTipoNfRelacao 5 is looked up under "5", and a code missing from the table gives an
            // empty string. As with the other name properties, a value assigned through the setter
            // is replaced the next time the property is read.
            get 
            {
                
                if(LxTipoNfRelacao.IsNull())
                    _lxTipoNfRelacaoName = string.Empty;
                else
                {
                    string value = LxTipoNfRelacao.ToString();
                    var list = GetLxTipoNfRelacaoValues();
                    string newValue = list.ContainsKey(value) ? list[value] : string.Empty;

                    if(newValue != _lxTipoNfRelacaoName)
                        _lxTipoNfRelacaoName = newValue;
                }
                
                return _lxTipoNfRelacaoName;
            }
            set
            {
                _lxTipoNfRelacaoName = value;
            }
        }

        // Returns the code-to-text table for LxTipoOperacao, fetched again on every read of
        // LxTipoOperacaoName.
        public System.Collections.Generic.Dictionary<string, string> GetLxTipoOperacaoValues()
        {
            return LX_TIPO_OPERACAO.GetValues();
        }

        private string _lxTipoOperacaoName;

        [DataMember(IsRequired = false, Name = "LxTipoOperacaoName", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Tipo de Operação", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        [EditableAttribute(false)]
        [FunctionalPoint(ConnectedField = "", DataFormatString = "", Mask = "", DomainName = "", ObjectClass = ObjectClass.ComboBox, MaskType = MaskType.Standard, AggregationFunction = AggregationFunction.None, OrderByOrientation = OrderByOrientation.Ascending, CustomMediaTable = "", OrderBySequence = -1, DefaultValue = "", IsMeasure = false, IsAutomaticSequency = false, IsEditable = true, IsNull = false, KpiName = "", KpiRelatedAttribute = "", LookUpFinalize = "", LookUpName = "", LookUpQuery = "", LookUpTitle = "", Precision = "0", ExcludedAsFilter = true, LookUpDisplayColumns = "", LookUpColumns = "")]
        [FilterData(FilterDataKey = "1")]
        [BeltaroPublicationField(LookUpInfo = "", EdmKey = "", IsSuggestion = false)]
        public string LxTipoOperacaoName
        {
            // Turns the key member LxTipoOperacao into text the same way: a fresh item with code 0
            // is looked up under "0" and gets an empty string if the table has no such entry.
            get 
            {
                
                if(LxTipoOperacao.IsNull())
                    _lxTipoOperacaoName = string.Empty;
                else
                {
                    string value = LxTipoOperacao.ToString();
                    var list = GetLxTipoOperacaoValues();
                    string newValue = list.ContainsKey(value) ? list[value] : string.Empty;

                    if(newValue != _lxTipoOperacaoName)
                        _lxTipoOperacaoName = newValue;
                }
                
                return _lxTipoOperacaoName;
            }
            set
            {
                _lxTipoOperacaoName = value;
            }
        }

        // Static hook that receives the query by ref, so a narrowed query replaces the caller's.
        // Only the first EntitySearch in searchList is consulted. Its IdPfj expression value is
        // read with the argument 1 passed as it stands. When that value is not null, the query is
        // limited to rows with that IdPfj. Where only composes the query, so nothing runs until
        // the caller enumerates it.
        public static void OnSearching(ref System.Linq.IQueryable<StkRomaneioItem> searchDefinition, bool noAssociations, System.Collections.Generic.List<Beltaro.Tools.EntitySearch> searchList)
        {
            // An empty searchList leaves searchDefinition unchanged.
            if (searchList.Count > 0)
            {
                // A null result means no IdPfj value is present, and then no filter is added.
                var idPfj = searchList[0].GetExpressionValue("IdPfj", 1);
                // The cast unboxes the object as int and widens it to long for comparison with the
                // Nullable<long> IdPfj, so the boxed value must be an int for the unboxing to
                // succeed. Because idPfj is captured in an expression tree, the conversion is
                // evaluated when the query provider processes the query. For example, a boxed 120
                // keeps only rows whose IdPfj is 120, and rows with a null IdPfj never match.
                if (idPfj != null) searchDefinition = searchDefinition.Where(f => f.IdPfj == (long)(int)idPfj);    
            }
        }
    }
}
