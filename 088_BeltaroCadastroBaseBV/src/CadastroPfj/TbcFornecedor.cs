/*
 * Holds one TBC_PFJ row as a TbcPfj entity, adds its supplier columns, and keeps two child
 * collections, electronic addresses and telephones, that are linked to it by IdPfj. FillDetails
 * loads those children through the domain service with an IdPfj filter. GetFlatEntities flattens
 * the parent and its children into one list, and ResetDetails and ResetChangeState pass the base
 * call down to each child. When saving, AdjustHierarchyForSaving links child change-set entries
 * that have no parent to this entity by index, and OnSavingChanges fills derived fields and the
 * group filter. CreateMetaDataMaps tells the mapping layer which property goes to which column,
 * and OnSearching narrows a supplier query it is given to the caller's economic group or to rows
 * with no group.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Beltaro.CadastroBase.BM;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;
using Beltaro.CadastroBase.BV.Domains;


namespace Beltaro.CadastroBase.BV.CadastroPfj
{
	// Entity view built on TbcPfj whose publication key is TBC_PFJ.ID_PFJ. Its functional-point
	// string lists a composition hierarchy of this type and the two child types, which matches the
	// two collection properties below. The Export attributes register it under type Object, with
	// an ImplementationName equal to its full type name.
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "TBC_PFJ.ID_PFJ", IsUpdatable = false, EdmName = "Beltaro.CadastroBase.BM.BeltaroCadastroBase")]
	[FunctionalPointAttribute(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TbcFornecedor,TbcFornecedor.TbcPfjEndEletronicoFornecedor,TbcFornecedor.TbcPfjTelefoneFornecedor];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];Entities[TBC_GRUPO_ECONOMICO:IdGpeconFiltro|LCF_AGRUPADOR_REGRA_PFJ:IdAgrupadorRegra|GEO_CEP:IdCep|GEO_MUNICIPIO:IdMunicipio];SubQueryInfo[];EdmEntityName[TBC_PFJ];EntityRelations[GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#GEO_PAIS(GEO_PAIS)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_PFJ1(TBC_PFJ)#TBC_FILIAL_LISTA(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#LCF_AGRUPADOR_REGRA(LCF_AGRUPADOR_REGRA)];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(Name = "TbcFornecedor", IsReference = false)]
	[Export(typeof(Object))]
	[ExportMetadata("ImplementationName", "Beltaro.CadastroBase.BV.CadastroPfj.TbcFornecedor")]
	public class TbcFornecedor : TbcPfj
	{
        #region Atributos

		// Backing fields for the properties below. Each scalar setter writes its field only when
		// the new value differs from the stored one.
		private string _CodigoCondPagto;
		private string _CodigoFornecedor;
		private string _CodTabelaPreco;
		private string _DescCondicaoPgto;
		private string _DescTabelaPreco;
		private Nullable<int> _IdCondicaoPagamento;
		private Nullable<int> _IdFornecedor;
		private Nullable<short> _IdMoedaIndicador;
		private Nullable<int> _IdTabPreco;
		private Nullable<bool> _Inativo;
		private Nullable<bool> _IndicaFornecedorProdutos;
		private string _NomeFornecedor;
		private string _NomeMoeda;
		private string _SiglaMoedaIndicador;
		private Nullable<int> _IdDocumentoClasse;
		private string _CodDocumentoClasse;
		private string _DescDocumentoClasse;
		private string _DescGrupoEconomicoFiltro;
		private Nullable<int> _IdGpeconFiltro;
		// Stays null until the property getter first runs and stores an empty list there.
		// ResetDetails sets it back to null.
		private IEnumerable<TbcPfjEndEletronicoFornecedor> _TbcPfjEndEletronicoFornecedorList;
		// Follows the same lazy pattern as the address field, for the telephone children.
		private IEnumerable<TbcPfjTelefoneFornecedor> _TbcPfjTelefoneFornecedorList;
        #endregion

        // Parameterless construction always asks the base to apply its defaults.
        public TbcFornecedor() : this(true)
        {
			
        }
        
        // Passes setDefaults straight to TbcPfj. No supplier field gets a default here, so every
        // one of them starts null.
        public TbcFornecedor(bool setDefaults) : base(setDefaults)
        {
			
        }

        public override List<Object> GetFlatEntities()
        {
			// Starts from the base flattening so the parent's own entities come first. Then each
			// address child's entities are appended, then each telephone child's. Example: a base
			// list of one item, two addresses and one telephone, each child returning one entity,
			// gives four items in that order.
			List<Object> list = base.GetFlatEntities();
			
			if (this.TbcPfjEndEletronicoFornecedorList != null && this.TbcPfjEndEletronicoFornecedorList.Count() > 0)
			{
				foreach (var item in this.TbcPfjEndEletronicoFornecedorList)
				{
					// Appends the child's whole returned list in collection order. Nothing is
					// deduplicated, so the same entity returned twice appears twice.
					list.AddRange(item.GetFlatEntities());
				}
			}
			
			if (this.TbcPfjTelefoneFornecedorList != null && this.TbcPfjTelefoneFornecedorList.Count() > 0)
			{
				foreach (var item in this.TbcPfjTelefoneFornecedorList)
				{
					list.AddRange(item.GetFlatEntities());
				}
			}
			
			return list;
        }

        public override void ResetDetails()
        {
			// Clears the base details first. Then each child clears its own details before the
			// collection itself is dropped.
			base.ResetDetails();
			
			// The getter replaces a null field with an empty list, so this branch is entered even
			// when nothing was loaded. With no items the loop does nothing, and the field is still
			// set back to null.
			if (this.TbcPfjEndEletronicoFornecedorList != null)
			{
				foreach (var item in this.TbcPfjEndEletronicoFornecedorList)
				{
					item.ResetDetails();
				}
				
				// Storing null makes the next read return a fresh empty list. FillDetails loads
				// only into an empty list, so it will query these children again. The setter
				// raises PropertyChanged because the reference changes.
				this.TbcPfjEndEletronicoFornecedorList = null;
			}
			
			// Runs the same sequence for the telephone children: reset each one, then drop the
			// collection.
			if (this.TbcPfjTelefoneFornecedorList != null)
			{
				foreach (var item in this.TbcPfjTelefoneFornecedorList)
				{
					item.ResetDetails();
				}
				
				this.TbcPfjTelefoneFornecedorList = null;
			}
        }

        public override void ResetChangeState()
        {
			// Resets the base state first, then the children, addresses before telephones.
			base.ResetChangeState();
			
			if (this.TbcPfjEndEletronicoFornecedorList != null)
			{
				// Iterates over a ToArray copy, so a child that alters this collection while
				// resetting cannot break the loop over the live sequence.
				foreach (var item in this.TbcPfjEndEletronicoFornecedorList.ToArray())
				{
					item.ResetChangeState();
				}
			}
			
			if (this.TbcPfjTelefoneFornecedorList != null)
			{
				// Uses a snapshot here too, for the same reason as for the addresses.
				foreach (var item in this.TbcPfjTelefoneFornecedorList.ToArray())
				{
					item.ResetChangeState();
				}
			}
        }

        // Loads both child collections for this IdPfj through context. If viewNames is null, both
        // load; otherwise only the names it contains load. A take above zero loads one page of
        // that size, and zero or less loads all matches.
        public override void FillDetails(CadastroPfjDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
			// The base receives the same search strings but a null viewNames and the default take.
			// Its own details are therefore neither filtered by this call's viewNames nor paged by
			// its take.
			base.FillDetails(context, serializedEntitySearch, jEntitySearch, null);
			
            // Example: viewNames {"TbcPfjTelefoneFornecedor"} skips this block and loads only
            // telephones.
            if (viewNames == null || viewNames.Contains("TbcPfjEndEletronicoFornecedor"))
            {
			    // Each block deserializes its own copy of the caller's search list, so the IdPfj
			    // criterion added here does not leak into the telephone block. A null or empty
			    // string gives an empty list.
			    var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			    
			    // Builds one criterion from three expressions: property IdPfj, operator ==, value
			    // this.IdPfj. Only children of this row match.
			    EntitySearch entitySearch = new EntitySearch("TbcPfjEndEletronicoFornecedor");

				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdPfj"));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdPfj));

				entitySearchList.Add(entitySearch);

			    // Serializes the extended list back to a string, the form the domain service query
			    // methods take.
			    string jPersistentList = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
                
                // Children that are already loaded are kept, because the query runs only when the
                // collection is empty. To force a reload, clear the collection first, for example
                // with ResetDetails.
                if (this.TbcPfjEndEletronicoFornecedorList == null || this.TbcPfjEndEletronicoFornecedorList.Count() == 0)
                {
                    // Example: take 20 passes 0 and 20 to the paged method. Take 0 uses the
                    // unpaged method that loads without associations, and ToArray materializes the
                    // result before it is stored.
                    if (take > 0)
				        this.TbcPfjEndEletronicoFornecedorList = context.GetPagedTbcPfjEndEletronicoFornecedor(jPersistentList, 0, take, jEntitySearch).ToArray();
				    else
				        this.TbcPfjEndEletronicoFornecedorList = context.GetTbcPfjEndEletronicoFornecedorByEntitySearchNoAssociations(jPersistentList, jEntitySearch).Select(r => r).ToArray();
                }
            }
			
            // Repeats the steps for telephones, starting from a freshly deserialized search list.
            if (viewNames == null || viewNames.Contains("TbcPfjTelefoneFornecedor"))
            {
			    var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			    
			    EntitySearch entitySearch = new EntitySearch("TbcPfjTelefoneFornecedor");

				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdPfj"));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdPfj));

				entitySearchList.Add(entitySearch);

			    string jPersistentList = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
                
                // Applies the same rule: a telephone list that is already filled is left as it is.
                if (this.TbcPfjTelefoneFornecedorList == null || this.TbcPfjTelefoneFornecedorList.Count() == 0)
                {
                    if (take > 0)
				        this.TbcPfjTelefoneFornecedorList = context.GetPagedTbcPfjTelefoneFornecedor(jPersistentList, 0, take, jEntitySearch).ToArray();
				    else
				        this.TbcPfjTelefoneFornecedorList = context.GetTbcPfjTelefoneFornecedorByEntitySearchNoAssociations(jPersistentList, jEntitySearch).Select(r => r).ToArray();
                }
            }
        }
      
        // Links child entries in a submitted change set to this parent when the client sent them
        // without association data. Returns true when the base or either child group made a
        // change.
        public override bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			var changed = false;
			
			// Base adjustments run first. Their result is kept and can only be raised to true
			// below, never reset to false.
			changed = base.AdjustHierarchyForSaving(entity, changeSet);
			
			// Selects entries whose entity is an address child with no TbcFornecedor reference, no
			// Associations, no OriginalAssociations, and the same IdPfj as this entity. Entries
			// linked by an earlier pass fail the reference and Associations tests, so they are not
			// picked again.
			var TbcPfjEndEletronicoFornecedorListChangesSet = changeSet.ChangeSetEntries.Where(e => e.Entity is TbcPfjEndEletronicoFornecedor && ((TbcPfjEndEletronicoFornecedor)e.Entity).TbcFornecedor == null && e.Associations == null && e.OriginalAssociations == null && ((TbcPfjEndEletronicoFornecedor)e.Entity).IdPfj == this.IdPfj).ToList();
			
			// Linking happens only when this entity holds no address children yet. If any are
			// already present, the matching entries are left untouched.
			if (TbcPfjEndEletronicoFornecedorListChangesSet.Count > 0
			    && this.TbcPfjEndEletronicoFornecedorList.Count() == 0)
			{
				// The matched entities become this entity's address collection, in change-set
				// order.
				this.TbcPfjEndEletronicoFornecedorList = TbcPfjEndEletronicoFornecedorListChangesSet.Select(e => (TbcPfjEndEletronicoFornecedor)e.Entity).ToList();
				
				var TbcPfjEndEletronicoFornecedorChangeSetPosition = new List<int>();
				
				// Finds the index of the parent entry in ChangeSetEntries. Every child association
				// written below points back to this index.
				var entityPosition = changeSet.ChangeSetEntries.IndexOf(entity);
				
				foreach (var item in TbcPfjEndEletronicoFornecedorListChangesSet)
				{
					// Records each child's own index so the parent can list them. Example: a
					// parent at index 0 with children at 2 and 5 gives the parent [2, 5] and each
					// child [0].
					TbcPfjEndEletronicoFornecedorChangeSetPosition.Add(changeSet.ChangeSetEntries.IndexOf(item));
      				
      				((TbcPfjEndEletronicoFornecedor)item.Entity).TbcFornecedor = this;
      				
      				// Creates a new dictionary in place of the null Associations required by the
      				// filter. It holds a single TbcFornecedor key pointing at the parent's index.
      				item.Associations = new Dictionary<string, int[]>();
					item.Associations.Add("TbcFornecedor", new[]{entityPosition});
				}
				
				// Any linked group marks the result as changed, even if the base reported no
				// change.
				changed = true;
				
				// The parent entry may have no associations yet, or may already have some from the
				// base call.
				if (entity.Associations == null)
					entity.Associations = new Dictionary<string, int[]>();
				
				// Dictionary.Add throws ArgumentException if the parent entry already has this
				// key. Running this block twice on the same entry with a matching selection
				// therefore fails.
				entity.Associations.Add("TbcPfjEndEletronicoFornecedorList", TbcPfjEndEletronicoFornecedorChangeSetPosition.ToArray());
			}
			
			// Applies the same four selection conditions to telephone children with this IdPfj.
			var TbcPfjTelefoneFornecedorListChangesSet = changeSet.ChangeSetEntries.Where(e => e.Entity is TbcPfjTelefoneFornecedor && ((TbcPfjTelefoneFornecedor)e.Entity).TbcFornecedor == null && e.Associations == null && e.OriginalAssociations == null && ((TbcPfjTelefoneFornecedor)e.Entity).IdPfj == this.IdPfj).ToList();
			
			// Uses the same guard: linking runs only when no telephone children are held yet.
			if (TbcPfjTelefoneFornecedorListChangesSet.Count > 0
			    && this.TbcPfjTelefoneFornecedorList.Count() == 0)
			{
				this.TbcPfjTelefoneFornecedorList = TbcPfjTelefoneFornecedorListChangesSet.Select(e => (TbcPfjTelefoneFornecedor)e.Entity).ToList();
				
				var TbcPfjTelefoneFornecedorChangeSetPosition = new List<int>();
				
				// Looks the parent index up again. Nothing here reorders ChangeSetEntries, so it
				// matches the value used in the address block.
				var entityPosition = changeSet.ChangeSetEntries.IndexOf(entity);
				
				foreach (var item in TbcPfjTelefoneFornecedorListChangesSet)
				{
					// Collects each telephone entry's index for the parent's telephone association
					// key.
					TbcPfjTelefoneFornecedorChangeSetPosition.Add(changeSet.ChangeSetEntries.IndexOf(item));
      				
      				((TbcPfjTelefoneFornecedor)item.Entity).TbcFornecedor = this;
      				
      				// Gives each telephone entry a fresh dictionary with one key back to the
      				// parent index.
      				item.Associations = new Dictionary<string, int[]>();
					item.Associations.Add("TbcFornecedor", new[]{entityPosition});
				}
				
				changed = true;
				
				// After the address block this dictionary may already exist, so it is reused and a
				// second key is added to it.
				if (entity.Associations == null)
					entity.Associations = new Dictionary<string, int[]>();
				
				entity.Associations.Add("TbcPfjTelefoneFornecedorList", TbcPfjTelefoneFornecedorChangeSetPosition.ToArray());
			}
			
			
			
			// Reports true if the base or at least one child group was linked.
			return changed;
		}
       
        #region Propriedades

        // Payment condition code chosen through the lookup named in its attributes. Like every
        // scalar property below, the setter does nothing for an equal value. Otherwise it calls
        // ValidateProperty, then RaiseDataMemberChanging, stores the value, then calls
        // RaiseDataMemberChanged, in that fixed order.
        [DataMember(Name = "CodigoCondPagto", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Código Condição Pagto.", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"")]
		[BeltaroStringLength(10)]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfCondicaoPagamento];LookUpTitle[Seleção de (Código Condição Pagto.)];LookUpQuery[executeLookUpLnfCondicaoPagamento];LookUpFinalize[finalizeLookUpLnfCondicaoPagamento];LookUpDisplayColumns[{""CodigoCondPagto"" : ""Código da Condição de Pagamento"", ""DescCondicaoPgto"" : ""Condição de Pagamento"", ""IdCondicaoPagamento"" : ""id""}];LookUpColumns[{""CodigoCondPagto"" : true, ""DescCondicaoPgto"" : true, ""IdCondicaoPagamento"" : false}];FilterDataKey[TBC_PFJ.TBC_FORNECEDOR_LISTA.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"System.String#CodigoCondPagto#false##10:0##Código da Condição de Pagamento#0#true##::LookUpLnfCondicaoPagamento##false#false#LNF_CONDICAO_PAGAMENTO#LNF_CONDICAO_PAGAMENTO#Beltaro.CadastroBase.BV.CadastroPfj#IQueryable###true#false", EdmKey="TBC_PFJ.TBC_FORNECEDOR_LISTA.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO")]
		public string CodigoCondPagto
		{
			get { return _CodigoCondPagto; }
			set
			{
				// Strings compare by value, so assigning an equal string raises no calls.
				if (_CodigoCondPagto != value)
				{
					ValidateProperty("CodigoCondPagto", value);
					RaiseDataMemberChanging("CodigoCondPagto");
					_CodigoCondPagto = value;
					RaiseDataMemberChanged("CodigoCondPagto");
				}
			}
		}

		// Overwritten from CodigoPfj whenever OnSavingChanges runs, so a value set by the client
		// does not survive saving. The TBC_FORNECEDOR map sends it to CODIGO_FORNECEDOR.
		[DataMember(Name = "CodigoFornecedor", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Código Fornecedor", Description = @"", Order = 1, AutoGenerateField = false, GroupName = @"")]
		[BeltaroStringLength(18)]
		[FunctionalPoint(@"Precision[18:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ.TBC_FORNECEDOR_LISTA.CODIGO_FORNECEDOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey="TBC_PFJ.TBC_FORNECEDOR_LISTA.CODIGO_FORNECEDOR")]
		public string CodigoFornecedor
		{
			get { return _CodigoFornecedor; }
			set
			{
				if (_CodigoFornecedor != value)
				{
					ValidateProperty("CodigoFornecedor", value);
					RaiseDataMemberChanging("CodigoFornecedor");
					_CodigoFornecedor = value;
					RaiseDataMemberChanged("CodigoFornecedor");
				}
			}
		}

		// Price table code from the price-table lookup. This class's CreateMetaDataMaps adds no
		// column entry for it, unlike IdTabPreco.
		[DataMember(Name = "CodTabelaPreco", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Código Tabela Preço", Description = @"", Order = 6, AutoGenerateField = true, GroupName = @"")]
		[BeltaroStringLength(15)]
		[FunctionalPoint(@"Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpPrdTabelaPrecoFornecedor];LookUpTitle[Seleção de (Código Tabela Preço)];LookUpQuery[executeLookUpPrdTabelaPrecoFornecedor];LookUpFinalize[finalizeLookUpPrdTabelaPrecoFornecedor];LookUpDisplayColumns[{""CodTabelaPreco"" : ""Código"", ""DescTabelaPreco"" : ""Descrição"", ""IdTabPreco"" : ""id""}];LookUpColumns[{""CodTabelaPreco"" : true, ""DescTabelaPreco"" : true, ""IdTabPreco"" : false}];FilterDataKey[''];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"System.String#CodTabelaPreco#false##150##Código#0#true##::LookUpPrdTabelaPrecoFornecedor##false#true#PRD_TABELA_PRECO#PRD_TABELA_PRECO#Beltaro.CadastroBase.BV.CadastroPfj#IQueryable###true#false", EdmKey="\"\"")]
		public string CodTabelaPreco
		{
			get { return _CodTabelaPreco; }
			set
			{
				if (_CodTabelaPreco != value)
				{
					ValidateProperty("CodTabelaPreco", value);
					RaiseDataMemberChanging("CodTabelaPreco");
					_CodTabelaPreco = value;
					RaiseDataMemberChanged("CodTabelaPreco");
				}
			}
		}

		// Payment condition text shown next to CodigoCondPagto. Like that code, this class maps no
		// column for it.
		[DataMember(Name = "DescCondicaoPgto", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Condição de Pagamento", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"")]
		[BeltaroStringLength(60)]
		[FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoCondPagto];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfCondicaoPagamento];LookUpTitle[Seleção de (Condição de Pagamento)];LookUpQuery[executeLookUpLnfCondicaoPagamento];LookUpFinalize[finalizeLookUpLnfCondicaoPagamento];LookUpDisplayColumns[{""CodigoCondPagto"" : ""Código da Condição de Pagamento"", ""DescCondicaoPgto"" : ""Condição de Pagamento"", ""IdCondicaoPagamento"" : ""id""}];LookUpColumns[{""CodigoCondPagto"" : true, ""DescCondicaoPgto"" : true, ""IdCondicaoPagamento"" : false}];FilterDataKey[TBC_PFJ.TBC_FORNECEDOR_LISTA.LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"System.String#DescCondicaoPgto#false##60:0##Condição de Pagamento#1#true##::LookUpLnfCondicaoPagamento##false#false#LNF_CONDICAO_PAGAMENTO#LNF_CONDICAO_PAGAMENTO#Beltaro.CadastroBase.BV.CadastroPfj#IQueryable###true#false", EdmKey="TBC_PFJ.TBC_FORNECEDOR_LISTA.LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO")]
		public string DescCondicaoPgto
		{
			get { return _DescCondicaoPgto; }
			set
			{
				if (_DescCondicaoPgto != value)
				{
					ValidateProperty("DescCondicaoPgto", value);
					RaiseDataMemberChanging("DescCondicaoPgto");
					_DescCondicaoPgto = value;
					RaiseDataMemberChanged("DescCondicaoPgto");
				}
			}
		}

		// Price table description from the same lookup as CodTabelaPreco.
		[DataMember(Name = "DescTabelaPreco", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Tabela de Preço", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"")]
		[BeltaroStringLength(25)]
		[FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodTabelaPreco];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpPrdTabelaPrecoFornecedor];LookUpTitle[Seleção de (Tabela de Preço)];LookUpQuery[executeLookUpPrdTabelaPrecoFornecedor];LookUpFinalize[finalizeLookUpPrdTabelaPrecoFornecedor];LookUpDisplayColumns[{""CodTabelaPreco"" : ""Código"", ""DescTabelaPreco"" : ""Descrição"", ""IdTabPreco"" : ""id""}];LookUpColumns[{""CodTabelaPreco"" : true, ""DescTabelaPreco"" : true, ""IdTabPreco"" : false}];FilterDataKey[''];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"System.String#DescTabelaPreco#false##250##Descrição#1#true##::LookUpPrdTabelaPrecoFornecedor##false#true#PRD_TABELA_PRECO#PRD_TABELA_PRECO#Beltaro.CadastroBase.BV.CadastroPfj#IQueryable###true#false", EdmKey="\"\"")]
		public string DescTabelaPreco
		{
			get { return _DescTabelaPreco; }
			set
			{
				if (_DescTabelaPreco != value)
				{
					ValidateProperty("DescTabelaPreco", value);
					RaiseDataMemberChanging("DescTabelaPreco");
					_DescTabelaPreco = value;
					RaiseDataMemberChanged("DescTabelaPreco");
				}
			}
		}

		// CreateMetaDataMaps maps this to ID_CONDICAO_PAGAMENTO, as a foreign key towards
		// LNF_CONDICAO_PAGAMENTO.
		[DataMember(Name = "IdCondicaoPagamento", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Condição Pagamento", Description = @"", Order = 15, AutoGenerateField = true, GroupName = @"")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfCondicaoPagamento];LookUpTitle[Seleção de (Condição Pagamento)];LookUpQuery[executeLookUpLnfCondicaoPagamento];LookUpFinalize[finalizeLookUpLnfCondicaoPagamento];LookUpDisplayColumns[{""CodigoCondPagto"" : ""Código da Condição de Pagamento"", ""DescCondicaoPgto"" : ""Condição de Pagamento"", ""IdCondicaoPagamento"" : ""id""}];LookUpColumns[{""CodigoCondPagto"" : true, ""DescCondicaoPgto"" : true, ""IdCondicaoPagamento"" : false}];FilterDataKey[TBC_PFJ.TBC_FORNECEDOR_LISTA.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"System.Nullable<Int32>#IdCondicaoPagamento#true##12:0##id#2#false##::LookUpLnfCondicaoPagamento##false#false#LNF_CONDICAO_PAGAMENTO#LNF_CONDICAO_PAGAMENTO#Beltaro.CadastroBase.BV.CadastroPfj#IQueryable###true#false", EdmKey="TBC_PFJ.TBC_FORNECEDOR_LISTA.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO")]
		public Nullable<int> IdCondicaoPagamento
		{
			get { return _IdCondicaoPagamento; }
			set
			{
				// Nullable comparison: null against null counts as equal, while null against a
				// number counts as different and triggers the calls.
				if (_IdCondicaoPagamento != value)
				{
					ValidateProperty("IdCondicaoPagamento", value);
					RaiseDataMemberChanging("IdCondicaoPagamento");
					_IdCondicaoPagamento = value;
					RaiseDataMemberChanged("IdCondicaoPagamento");
				}
			}
		}

		// Mapped twice: as a foreign-key entry in the TBC_PFJ map, and as the key column of the
		// TBC_FORNECEDOR map.
		[DataMember(Name = "IdFornecedor", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Id Fornecedor", Description = @"", Order = 16, AutoGenerateField = true, GroupName = @"")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[TBC_PFJ.TBC_FORNECEDOR_LISTA.ID_FORNECEDOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey="TBC_PFJ.TBC_FORNECEDOR_LISTA.ID_FORNECEDOR")]
		public Nullable<int> IdFornecedor
		{
			get { return _IdFornecedor; }
			set
			{
				if (_IdFornecedor != value)
				{
					ValidateProperty("IdFornecedor", value);
					RaiseDataMemberChanging("IdFornecedor");
					_IdFornecedor = value;
					RaiseDataMemberChanged("IdFornecedor");
				}
			}
		}

		// Typed as short, unlike the other ids. It is mapped as a foreign key towards
		// TCS_MOEDA_INDICADOR.
		[DataMember(Name = "IdMoedaIndicador", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Id Moeda Indicador", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"")]
		[FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsMoedaIndicadorFornecedor];LookUpTitle[Seleção de (Id Moeda Indicador)];LookUpQuery[executeLookUpTcsMoedaIndicadorFornecedor];LookUpFinalize[finalizeLookUpTcsMoedaIndicadorFornecedor];LookUpDisplayColumns[{""IdMoedaIndicador"" : ""Id"", ""SiglaMoedaIndicador"" : ""Sigla"", ""NomeMoeda"" : ""Nome"", ""IndicaIndice"" : ""Indice""}];LookUpColumns[{""IdMoedaIndicador"" : false, ""SiglaMoedaIndicador"" : true, ""NomeMoeda"" : true, ""IndicaIndice"" : false}];FilterDataKey[TBC_PFJ.TBC_FORNECEDOR_LISTA.TCS_MOEDA_INDICADOR.ID_MOEDA_INDICADOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"Int16#IdMoedaIndicador#true##60##Id#0#false##::LookUpTcsMoedaIndicadorFornecedor##false#true#TCS_MOEDA_INDICADOR#TCS_MOEDA_INDICADOR#Beltaro.CadastroBase.BV.CadastroPfj#IQueryable###true#false", EdmKey="TBC_PFJ.TBC_FORNECEDOR_LISTA.TCS_MOEDA_INDICADOR.ID_MOEDA_INDICADOR")]
		public Nullable<short> IdMoedaIndicador
		{
			get { return _IdMoedaIndicador; }
			set
			{
				if (_IdMoedaIndicador != value)
				{
					ValidateProperty("IdMoedaIndicador", value);
					RaiseDataMemberChanging("IdMoedaIndicador");
					_IdMoedaIndicador = value;
					RaiseDataMemberChanged("IdMoedaIndicador");
				}
			}
		}

		// Appears in both maps: as a foreign key in the TBC_PFJ map and as a plain column in the
		// TBC_FORNECEDOR map.
		[DataMember(Name = "IdTabPreco", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Id Tabela Preço", Description = @"", Order = 13, AutoGenerateField = true, GroupName = @"")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdTabelaPrecoFornecedor];LookUpTitle[Seleção de (Id Tabela Preço)];LookUpQuery[executeLookUpPrdTabelaPrecoFornecedor];LookUpFinalize[finalizeLookUpPrdTabelaPrecoFornecedor];LookUpDisplayColumns[{""CodTabelaPreco"" : ""Código"", ""DescTabelaPreco"" : ""Descrição"", ""IdTabPreco"" : ""id""}];LookUpColumns[{""CodTabelaPreco"" : true, ""DescTabelaPreco"" : true, ""IdTabPreco"" : false}];FilterDataKey[TBC_PFJ.TBC_FORNECEDOR_LISTA.ID_TAB_PRECO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"Int32#IdTabPreco#true##12:0##id#2#false##::LookUpPrdTabelaPrecoFornecedor##false#true#PRD_TABELA_PRECO#PRD_TABELA_PRECO#Beltaro.CadastroBase.BV.CadastroPfj#IQueryable###true#false", EdmKey="TBC_PFJ.TBC_FORNECEDOR_LISTA.ID_TAB_PRECO")]
		public Nullable<int> IdTabPreco
		{
			get { return _IdTabPreco; }
			set
			{
				if (_IdTabPreco != value)
				{
					ValidateProperty("IdTabPreco", value);
					RaiseDataMemberChanging("IdTabPreco");
					_IdTabPreco = value;
					RaiseDataMemberChanged("IdTabPreco");
				}
			}
		}

		// Mapped to INATIVO. Null, true and false are three distinct values, and moving between
		// any two of them triggers the change calls.
		[DataMember(Name = "Inativo", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Inativo", Description = @"", Order = 9, AutoGenerateField = true, GroupName = @"")]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[IndicaEstrangeiro];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ.TBC_FORNECEDOR_LISTA.INATIVO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey="TBC_PFJ.TBC_FORNECEDOR_LISTA.INATIVO")]
		public Nullable<bool> Inativo
		{
			get { return _Inativo; }
			set
			{
				if (_Inativo != value)
				{
					ValidateProperty("Inativo", value);
					RaiseDataMemberChanging("Inativo");
					_Inativo = value;
					RaiseDataMemberChanged("Inativo");
				}
			}
		}

		// Mapped to INDICA_FORNECEDOR_PRODUTOS as a plain column.
		[DataMember(Name = "IndicaFornecedorProdutos", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Fornecedor Produtos", Description = @"", Order = 8, AutoGenerateField = true, GroupName = @"")]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ.TBC_FORNECEDOR_LISTA.INDICA_FORNECEDOR_PRODUTOS];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey="TBC_PFJ.TBC_FORNECEDOR_LISTA.INDICA_FORNECEDOR_PRODUTOS")]
		public Nullable<bool> IndicaFornecedorProdutos
		{
			get { return _IndicaFornecedorProdutos; }
			set
			{
				if (_IndicaFornecedorProdutos != value)
				{
					ValidateProperty("IndicaFornecedorProdutos", value);
					RaiseDataMemberChanging("IndicaFornecedorProdutos");
					_IndicaFornecedorProdutos = value;
					RaiseDataMemberChanged("IndicaFornecedorProdutos");
				}
			}
		}

		// Overwritten from NomeFantasiaApelido whenever OnSavingChanges runs, and mapped to
		// NOME_FORNECEDOR.
		[DataMember(Name = "NomeFornecedor", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Nome Fornecedor", Description = @"", Order = 11, AutoGenerateField = false, GroupName = @"")]
		[BeltaroStringLength(60)]
		[FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ.TBC_FORNECEDOR_LISTA.NOME_FORNECEDOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey="TBC_PFJ.TBC_FORNECEDOR_LISTA.NOME_FORNECEDOR")]
		public string NomeFornecedor
		{
			get { return _NomeFornecedor; }
			set
			{
				if (_NomeFornecedor != value)
				{
					ValidateProperty("NomeFornecedor", value);
					RaiseDataMemberChanging("NomeFornecedor");
					_NomeFornecedor = value;
					RaiseDataMemberChanged("NomeFornecedor");
				}
			}
		}

		// Currency name from the currency lookup. Of that lookup's fields, only IdMoedaIndicador
		// gets a column entry here.
		[DataMember(Name = "NomeMoeda", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Moeda", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"")]
		[BeltaroStringLength(25)]
		[FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[SiglaMoedaIndicador];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsMoedaIndicadorFornecedor];LookUpTitle[Seleção de (Moeda)];LookUpQuery[executeLookUpTcsMoedaIndicadorFornecedor];LookUpFinalize[finalizeLookUpTcsMoedaIndicadorFornecedor];LookUpDisplayColumns[{""IdMoedaIndicador"" : ""Id"", ""SiglaMoedaIndicador"" : ""Sigla"", ""NomeMoeda"" : ""Nome"", ""IndicaIndice"" : ""Indice""}];LookUpColumns[{""IdMoedaIndicador"" : false, ""SiglaMoedaIndicador"" : true, ""NomeMoeda"" : true, ""IndicaIndice"" : false}];FilterDataKey[TBC_PFJ.TBC_FORNECEDOR_LISTA.TCS_MOEDA_INDICADOR.NOME_MOEDA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"System.String#NomeMoeda#false##250##Nome#2#true##::LookUpTcsMoedaIndicadorFornecedor##false#true#TCS_MOEDA_INDICADOR#TCS_MOEDA_INDICADOR#Beltaro.CadastroBase.BV.CadastroPfj#IQueryable###true#false", EdmKey="TBC_PFJ.TBC_FORNECEDOR_LISTA.TCS_MOEDA_INDICADOR.NOME_MOEDA")]
		public string NomeMoeda
		{
			get { return _NomeMoeda; }
			set
			{
				if (_NomeMoeda != value)
				{
					ValidateProperty("NomeMoeda", value);
					RaiseDataMemberChanging("NomeMoeda");
					_NomeMoeda = value;
					RaiseDataMemberChanged("NomeMoeda");
				}
			}
		}

		// Currency abbreviation from the same lookup as NomeMoeda and IdMoedaIndicador.
		[DataMember(Name = "SiglaMoedaIndicador", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Sigla Moeda", Description = @"", Order = 6, AutoGenerateField = true, GroupName = @"")]
		[BeltaroStringLength(8)]
		[FunctionalPoint(@"Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsMoedaIndicadorFornecedor];LookUpTitle[Seleção de (Sigla Moeda)];LookUpQuery[executeLookUpTcsMoedaIndicadorFornecedor];LookUpFinalize[finalizeLookUpTcsMoedaIndicadorFornecedor];LookUpDisplayColumns[{""IdMoedaIndicador"" : ""Id"", ""SiglaMoedaIndicador"" : ""Sigla"", ""NomeMoeda"" : ""Nome"", ""IndicaIndice"" : ""Indice""}];LookUpColumns[{""IdMoedaIndicador"" : false, ""SiglaMoedaIndicador"" : true, ""NomeMoeda"" : true, ""IndicaIndice"" : false}];FilterDataKey[TBC_PFJ.TBC_FORNECEDOR_LISTA.TCS_MOEDA_INDICADOR.SIGLA_MOEDA_INDICADOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"System.String#SiglaMoedaIndicador#false##80##Sigla#1#true##::LookUpTcsMoedaIndicadorFornecedor##false#true#TCS_MOEDA_INDICADOR#TCS_MOEDA_INDICADOR#Beltaro.CadastroBase.BV.CadastroPfj#IQueryable###true#false", EdmKey="TBC_PFJ.TBC_FORNECEDOR_LISTA.TCS_MOEDA_INDICADOR.SIGLA_MOEDA_INDICADOR")]
		public string SiglaMoedaIndicador
		{
			get { return _SiglaMoedaIndicador; }
			set
			{
				if (_SiglaMoedaIndicador != value)
				{
					ValidateProperty("SiglaMoedaIndicador", value);
					RaiseDataMemberChanging("SiglaMoedaIndicador");
					_SiglaMoedaIndicador = value;
					RaiseDataMemberChanged("SiglaMoedaIndicador");
				}
			}
		}

		// Mapped as a foreign key towards MVD_DOCUMENTO_CLASSE.
		[DataMember(Name = "IdDocumentoClasse", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Id Documento Classe", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
		[FunctionalPoint(@"Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpMvdDocumentoClasse];LookUpTitle[Seleção de (Id Documento Classe)];LookUpQuery[executeLookUpMvdDocumentoClasse];LookUpFinalize[finalizeLookUpMvdDocumentoClasse];LookUpDisplayColumns[{""CodDocumentoClasse"" : ""Código"", ""DescDocumentoClasse"" : ""Descrição"", ""IdDocumentoClasse"" : ""Id Documento Classe""}];LookUpColumns[{""CodDocumentoClasse"" : true, ""DescDocumentoClasse"" : true, ""IdDocumentoClasse"" : false}];FilterDataKey[TBC_PFJ.TBC_FORNECEDOR_LISTA.MVD_DOCUMENTO_CLASSE.ID_DOCUMENTO_CLASSE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"Int32#IdDocumentoClasse#true##12:0##Id Documento Classe#2#false##::LookUpMvdDocumentoClasse##false#false##MVD_DOCUMENTO_CLASSE#Beltaro.CadastroBase.BV.CadastroPfj#IQueryable###true#false", EdmKey="TBC_PFJ.TBC_FORNECEDOR_LISTA.MVD_DOCUMENTO_CLASSE.ID_DOCUMENTO_CLASSE")]
		public Nullable<int> IdDocumentoClasse
		{
			get { return _IdDocumentoClasse; }
			set
			{
				if (_IdDocumentoClasse != value)
				{
					ValidateProperty("IdDocumentoClasse", value);
					RaiseDataMemberChanging("IdDocumentoClasse");
					_IdDocumentoClasse = value;
					RaiseDataMemberChanged("IdDocumentoClasse");
				}
			}
		}

		// Classification code from the same lookup as IdDocumentoClasse.
		[DataMember(Name = "CodDocumentoClasse", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Cód. Classificação do Terceiro", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
		[BeltaroStringLength(25)]
		[FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpMvdDocumentoClasse];LookUpTitle[Seleção de (Cód. Classificação do Terceiro)];LookUpQuery[executeLookUpMvdDocumentoClasse];LookUpFinalize[finalizeLookUpMvdDocumentoClasse];LookUpDisplayColumns[{""CodDocumentoClasse"" : ""Código"", ""DescDocumentoClasse"" : ""Descrição"", ""IdDocumentoClasse"" : ""Id Documento Classe""}];LookUpColumns[{""CodDocumentoClasse"" : true, ""DescDocumentoClasse"" : true, ""IdDocumentoClasse"" : false}];FilterDataKey[TBC_PFJ.TBC_FORNECEDOR_LISTA.MVD_DOCUMENTO_CLASSE.COD_DOCUMENTO_CLASSE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"System.String#CodDocumentoClasse#false##250##Código#0#true##::LookUpMvdDocumentoClasse##false#false##MVD_DOCUMENTO_CLASSE#Beltaro.CadastroBase.BV.CadastroPfj#IQueryable###true#false", EdmKey="TBC_PFJ.TBC_FORNECEDOR_LISTA.MVD_DOCUMENTO_CLASSE.COD_DOCUMENTO_CLASSE")]
		public string CodDocumentoClasse
		{
			get { return _CodDocumentoClasse; }
			set
			{
				if (_CodDocumentoClasse != value)
				{
					ValidateProperty("CodDocumentoClasse", value);
					RaiseDataMemberChanging("CodDocumentoClasse");
					_CodDocumentoClasse = value;
					RaiseDataMemberChanged("CodDocumentoClasse");
				}
			}
		}

		// Classification description, shown next to CodDocumentoClasse.
		[DataMember(Name = "DescDocumentoClasse", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Classificação do Terceiro", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
		[BeltaroStringLength(60)]
		[FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodDocumentoClasse];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpMvdDocumentoClasse];LookUpTitle[Seleção de (Classificação do Terceiro)];LookUpQuery[executeLookUpMvdDocumentoClasse];LookUpFinalize[finalizeLookUpMvdDocumentoClasse];LookUpDisplayColumns[{""CodDocumentoClasse"" : ""Código"", ""DescDocumentoClasse"" : ""Descrição"", ""IdDocumentoClasse"" : ""Id Documento Classe""}];LookUpColumns[{""CodDocumentoClasse"" : true, ""DescDocumentoClasse"" : true, ""IdDocumentoClasse"" : false}];FilterDataKey[TBC_PFJ.TBC_FORNECEDOR_LISTA.MVD_DOCUMENTO_CLASSE.DESC_DOCUMENTO_CLASSE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"System.String#DescDocumentoClasse#false##600##Descrição#1#true##::LookUpMvdDocumentoClasse##false#false##MVD_DOCUMENTO_CLASSE#Beltaro.CadastroBase.BV.CadastroPfj#IQueryable###true#false", EdmKey="TBC_PFJ.TBC_FORNECEDOR_LISTA.MVD_DOCUMENTO_CLASSE.DESC_DOCUMENTO_CLASSE")]
		public string DescDocumentoClasse
		{
			get { return _DescDocumentoClasse; }
			set
			{
				if (_DescDocumentoClasse != value)
				{
					ValidateProperty("DescDocumentoClasse", value);
					RaiseDataMemberChanging("DescDocumentoClasse");
					_DescDocumentoClasse = value;
					RaiseDataMemberChanged("DescDocumentoClasse");
				}
			}
		}

		// Description shown for the economic-group lookup. The group itself is stored through
		// IdGpeconFiltro.
		[DataMember(Name = "DescGrupoEconomicoFiltro", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Grupo Econômico ", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"")]
		[BeltaroStringLength(60)]
		[FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcGrupoEconomicoFornecedor];LookUpTitle[Seleção de (Grupo Econômico )];LookUpQuery[executeLookUpTbcGrupoEconomicoFornecedor];LookUpFinalize[finalizeLookUpTbcGrupoEconomicoFornecedor];LookUpDisplayColumns[{""IdGpecon"" : ""Código"", ""DescGrupoEconomico"" : ""Descrição""}];LookUpColumns[{""IdGpecon"" : true, ""DescGrupoEconomico"" : true}];FilterDataKey[TBC_PFJ.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"System.String#DescGrupoEconomico#false##600##Descrição#1#true##::LookUpTbcGrupoEconomicoFornecedor##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.CadastroBase.BV.CadastroPfj#IQueryable###true#false", EdmKey="TBC_PFJ.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
		public string DescGrupoEconomicoFiltro
		{
			get { return _DescGrupoEconomicoFiltro; }
			set
			{
				if (_DescGrupoEconomicoFiltro != value)
				{
					ValidateProperty("DescGrupoEconomicoFiltro", value);
					RaiseDataMemberChanging("DescGrupoEconomicoFiltro");
					_DescGrupoEconomicoFiltro = value;
					RaiseDataMemberChanged("DescGrupoEconomicoFiltro");
				}
			}
		}

		// Set by OnSavingChanges on insert and tested by OnSearching. A null value means the row
		// belongs to no group and passes every group's search.
		[DataMember(Name = "IdGpeconFiltro", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Código Grupo Econômico ", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcGrupoEconomicoFornecedor];LookUpTitle[Seleção de (Código Grupo Econômico )];LookUpQuery[executeLookUpTbcGrupoEconomicoFornecedor];LookUpFinalize[finalizeLookUpTbcGrupoEconomicoFornecedor];LookUpDisplayColumns[{""IdGpecon"" : ""Código"", ""DescGrupoEconomico"" : ""Descrição""}];LookUpColumns[{""IdGpecon"" : true, ""DescGrupoEconomico"" : true}];FilterDataKey[TBC_PFJ.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"Int32#IdGpecon#true##12:0##Código#0#true##::LookUpTbcGrupoEconomicoFornecedor##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.CadastroBase.BV.CadastroPfj#IQueryable###true#false", EdmKey="TBC_PFJ.TBC_GRUPO_ECONOMICO.ID_GPECON")]
		public Nullable<int> IdGpeconFiltro
		{
			get { return _IdGpeconFiltro; }
			set
			{
				if (_IdGpeconFiltro != value)
				{
					ValidateProperty("IdGpeconFiltro", value);
					RaiseDataMemberChanging("IdGpeconFiltro");
					_IdGpeconFiltro = value;
					RaiseDataMemberChanged("IdGpeconFiltro");
				}
			}
		}

		// Address children, joined by IdPfj on both sides and included as a composition. The
		// getter never returns null.
		[XmlIgnore]
		[XmlAttribute]
		[Include]
		[Composition]
		[Display(AutoGenerateField=false)]
		[SoapIgnore]
		[Association("FK_TbcFornecedor_TbcPfjEndEletronicoFornecedor", "IdPfj", "IdPfj")]
		[DataMember(Name = "TbcPfjEndEletronicoFornecedorList", EmitDefaultValue = true)]
		public IEnumerable<TbcPfjEndEletronicoFornecedor> TbcPfjEndEletronicoFornecedorList
		{
			get
			{
			    // Lazy creation means that reading this property can change the field. Only the
			    // field itself can show a null.
			    if (_TbcPfjEndEletronicoFornecedorList == null)
			        _TbcPfjEndEletronicoFornecedorList = new List<TbcPfjEndEletronicoFornecedor>();
			    return _TbcPfjEndEletronicoFornecedorList;
			}
			set
			{
			    // Compares by reference: assigning the same instance raises nothing, while a
			    // different instance raises PropertyChanged even if it holds the same items. This
			    // setter calls neither ValidateProperty nor the data-member change methods.
			    if (_TbcPfjEndEletronicoFornecedorList != value)
			    {
			        _TbcPfjEndEletronicoFornecedorList = value;
			        RaisePropertyChanged("TbcPfjEndEletronicoFornecedorList");
			    }
			}
		}

		// Telephone children, joined by IdPfj the same way as the addresses.
		[XmlIgnore]
		[XmlAttribute]
		[Include]
		[Composition]
		[Display(AutoGenerateField=false)]
		[SoapIgnore]
		[Association("FK_TbcFornecedor_TbcPfjTelefoneFornecedor", "IdPfj", "IdPfj")]
		[DataMember(Name = "TbcPfjTelefoneFornecedorList", EmitDefaultValue = true)]
		public IEnumerable<TbcPfjTelefoneFornecedor> TbcPfjTelefoneFornecedorList
		{
			get
			{
			    // Creates an empty list on first read, as the address getter does.
			    if (_TbcPfjTelefoneFornecedorList == null)
			        _TbcPfjTelefoneFornecedorList = new List<TbcPfjTelefoneFornecedor>();
			    return _TbcPfjTelefoneFornecedorList;
			}
			set
			{
			    // Compares by reference and notifies with RaisePropertyChanged only.
			    if (_TbcPfjTelefoneFornecedorList != value)
			    {
			        _TbcPfjTelefoneFornecedorList = value;
			        RaisePropertyChanged("TbcPfjTelefoneFornecedorList");
			    }
			}
		}
#endregion

		// Builds the property-to-column maps: the base maps come first, then supplier entries are
		// added to the TBC_PFJ and TBC_FORNECEDOR maps, each created if it is missing.
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var maps = base.CreateMetaDataMaps();
			
			// Reuses a map the base already returned for this entity set, so entries accumulate on
			// one object. FirstOrDefault takes the first one if there are several.
			var map = maps.Where(e => e.QualifiedEntitySetName == "BeltaroCadastroBase.TBC_PFJ").FirstOrDefault();
			
			if (map == null)
			{
				// A missing TBC_PFJ map is created here and appended to the end of the list.
				map = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(TBC_PFJ), QualifiedEntitySetName = "BeltaroCadastroBase.TBC_PFJ"};
				maps.Add(map);
			}
			
            // These three entries sit on the TBC_PFJ map, all with IsFK true. Their
            // QualifiedEntitySetName is TBC_GRUPO_ECONOMICO for the group id and TBC_FORNECEDOR
            // for the other two.
            map.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey="TBC_PFJ.TBC_GRUPO_ECONOMICO.ID_GPECON", Source="IdGpeconFiltro", Target="ID_GPECON", TargetKeyName="",NoUpdatable = false,IsKey = false, IsFK = true, QualifiedEntitySetName="BeltaroCadastroBase.TBC_GRUPO_ECONOMICO", RelationPropertyName="TBC_GRUPO_ECONOMICO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey="TBC_PFJ.TBC_FORNECEDOR_LISTA.ID_TAB_PRECO", Source="IdTabPreco", Target="ID_TAB_PRECO", TargetKeyName="",NoUpdatable = false,IsKey = false, IsFK = true, QualifiedEntitySetName="BeltaroCadastroBase.TBC_FORNECEDOR", RelationPropertyName="TBC_FORNECEDOR_LISTA"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey="TBC_PFJ.TBC_FORNECEDOR_LISTA.ID_FORNECEDOR", Source="IdFornecedor", Target="ID_FORNECEDOR", TargetKeyName="",NoUpdatable = false,IsKey = false, IsFK = true, QualifiedEntitySetName="BeltaroCadastroBase.TBC_FORNECEDOR", RelationPropertyName="TBC_FORNECEDOR_LISTA"});
            
			// Applies the same find-or-create step to TBC_FORNECEDOR.
			map = maps.Where(e => e.QualifiedEntitySetName == "BeltaroCadastroBase.TBC_FORNECEDOR").FirstOrDefault();
			
			if (map == null)
			{
				map = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(TBC_FORNECEDOR), QualifiedEntitySetName = "BeltaroCadastroBase.TBC_FORNECEDOR"};
				maps.Add(map);
			}
			
            map.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey="TBC_PFJ.TBC_FORNECEDOR_LISTA.INATIVO", Source="Inativo", Target="INATIVO",NoUpdatable = false,IsKey = false, IsFK = false, QualifiedEntitySetName="BeltaroCadastroBase.TBC_FORNECEDOR", RelationPropertyName="TBC_FORNECEDOR_LISTA"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey="TBC_PFJ.TBC_FORNECEDOR_LISTA.ID_TAB_PRECO", Source="IdTabPreco", Target="ID_TAB_PRECO", TargetKeyName="",NoUpdatable = false,IsKey = false, IsFK = false, QualifiedEntitySetName="BeltaroCadastroBase.TBC_FORNECEDOR", RelationPropertyName="TBC_FORNECEDOR_LISTA"});
            // IdFornecedor is the only entry in this method with IsKey true.
            map.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey="TBC_PFJ.TBC_FORNECEDOR_LISTA.ID_FORNECEDOR", Source="IdFornecedor", Target="ID_FORNECEDOR", TargetKeyName="",NoUpdatable = false,IsKey = true, IsFK = false, QualifiedEntitySetName="BeltaroCadastroBase.TBC_FORNECEDOR", RelationPropertyName="TBC_FORNECEDOR_LISTA"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey="TBC_PFJ.TBC_FORNECEDOR_LISTA.NOME_FORNECEDOR", Source="NomeFornecedor", Target="NOME_FORNECEDOR",NoUpdatable = false,IsKey = false, IsFK = false, QualifiedEntitySetName="BeltaroCadastroBase.TBC_FORNECEDOR", RelationPropertyName="TBC_FORNECEDOR_LISTA"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey="TBC_PFJ.TBC_FORNECEDOR_LISTA.CODIGO_FORNECEDOR", Source="CodigoFornecedor", Target="CODIGO_FORNECEDOR",NoUpdatable = false,IsKey = false, IsFK = false, QualifiedEntitySetName="BeltaroCadastroBase.TBC_FORNECEDOR", RelationPropertyName="TBC_FORNECEDOR_LISTA"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey="TBC_PFJ.TBC_FORNECEDOR_LISTA.INDICA_FORNECEDOR_PRODUTOS", Source="IndicaFornecedorProdutos", Target="INDICA_FORNECEDOR_PRODUTOS",NoUpdatable = false,IsKey = false, IsFK = false, QualifiedEntitySetName="BeltaroCadastroBase.TBC_FORNECEDOR", RelationPropertyName="TBC_FORNECEDOR_LISTA"});
            // The remaining entries go into the TBC_FORNECEDOR map but name other entity sets and
            // relation properties, each with IsFK true.
            map.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey="TBC_PFJ.TBC_FORNECEDOR_LISTA.TCS_MOEDA_INDICADOR.ID_MOEDA_INDICADOR", Source="IdMoedaIndicador", Target="ID_MOEDA_INDICADOR", TargetKeyName="",NoUpdatable = false,IsKey = false, IsFK = true, QualifiedEntitySetName="BeltaroCadastroBase.TCS_MOEDA_INDICADOR", RelationPropertyName="TCS_MOEDA_INDICADOR"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey="TBC_PFJ.TBC_FORNECEDOR_LISTA.MVD_DOCUMENTO_CLASSE.ID_DOCUMENTO_CLASSE", Source="IdDocumentoClasse", Target="ID_DOCUMENTO_CLASSE", TargetKeyName="",NoUpdatable = false,IsKey = false, IsFK = true, QualifiedEntitySetName="BeltaroCadastroBase.MVD_DOCUMENTO_CLASSE", RelationPropertyName="MVD_DOCUMENTO_CLASSE"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey="TBC_PFJ.TBC_FORNECEDOR_LISTA.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO", Source="IdCondicaoPagamento", Target="ID_CONDICAO_PAGAMENTO", TargetKeyName="",NoUpdatable = false,IsKey = false, IsFK = true, QualifiedEntitySetName="BeltaroCadastroBase.LNF_CONDICAO_PAGAMENTO", RelationPropertyName="LNF_CONDICAO_PAGAMENTO"});
            
			// Reverse changes the list in place. Example: the base returns [A, TBC_PFJ] and
			// TBC_FORNECEDOR is created, so [A, TBC_PFJ, TBC_FORNECEDOR] becomes [TBC_FORNECEDOR,
			// TBC_PFJ, A].
			maps.Reverse();
			
			return maps;
		}

		// Prepares this entity before it is written. It rejects a duplicate CnpjCpf on insert,
		// copies derived supplier fields, and sets the group filter on insert. Every change goes
		// through the property setters.
		public void OnSavingChanges(CadastroPfjDomainService context, ChangeOperation changeOperation)
		{
			// Gets the data model from context for the duplicate check below.
			var pBeltaroEDM = context.GetEDM();

            // Only inserts are checked, against every TBC_PFJ row. A match throws a plain
            // Exception before any field below changes.
            if (changeOperation.Equals(ChangeOperation.Insert) && pBeltaroEDM.TBC_PFJ.Count(x => x.CNPJ_CPF == this.CnpjCpf) > 0)
                throw new Exception("CPF/CNPJ informado já existe.");

            // Runs for every operation, not only insert, so these two fields always mirror the
            // base fields at save time.
            this.CodigoFornecedor = this.CodigoPfj;
            this.NomeFornecedor = this.NomeFantasiaApelido;

            // Can only set the flag to true. It never turns a foreign entity back to domestic.
            if (this.IndicaEstrangeiro == false)
            {
                // Example: Uf "SP" with Pais "Argentina" makes the entity foreign. A null Pais
                // also differs from "Brasil" and has the same effect. Both comparisons are exact
                // and case-sensitive.
                if (this.Uf == "EX" || this.Pais != "Brasil")
                {
                    this.IndicaEstrangeiro = true;
                }
            }

            // Runs after the flag may have been set above. A record just marked foreign with the
            // FISICA type therefore gets InscrEstadual copied from CnpjCpf.
            if (this.IndicaEstrangeiro && this.LxPfjFisicaJuridica == Convert.ToByte(Domains.LX_PFJ_FISICA_JURIDICA.FISICA.Value))
                this.InscrEstadual = this.CnpjCpf;

            // The group filter is set only on insert. Later updates keep the stored value.
            if (changeOperation == ChangeOperation.Insert)
            {
                var idPfj = UserServiceHelper.GetCurrentIdBeltaro();
                var idGpecon = UserServiceHelper.GetCurrentIdGpecon();

                // Example: user id 10 with group 7 stores 7. User id 10 with group 10 stores null,
                // which makes the row visible to every group through OnSearching.
                if (idGpecon != idPfj)
                    this.IdGpeconFiltro = idGpecon;
                else
                    this.IdGpeconFiltro = null;
            }
		}

		// Adds one filter to the query passed by reference, keeping rows of the current group plus
		// rows with no group.
		public static void OnSearching(ref IQueryable<TbcFornecedor> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            // Reads the group id once. The lambda captures this value, so the query uses the group
            // that was current when this call ran.
            var idGpecon = UserServiceHelper.GetCurrentIdGpecon();

            searchDefinition = searchDefinition.Where(f => f.IdGpeconFiltro == idGpecon || f.IdGpeconFiltro == null);
        }
	}
}
