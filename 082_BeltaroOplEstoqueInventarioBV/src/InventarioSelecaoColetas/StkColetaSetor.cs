/*
 * Represents one inventory collection row, together with its sector data and collected quantity,
 * as a read-oriented view entity. Each property setter validates the new value and brackets the
 * assignment with change notifications. LoadParent fetches the parent sector record, and
 * FillDetails loads the detail children that match IdColeta. GetFlatEntities and ResetDetails walk
 * that parent-to-detail hierarchy recursively. When a save arrives, AdjustHierarchyForSaving links
 * detail entries in the change set that have no parent to this entry, and CreateMetaDataMaps tells
 * the data layer which properties map to which table columns.
 */
namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using System.ServiceModel.DomainServices.Server;
	using System.ComponentModel.DataAnnotations;
	using Beltaro.Data;
	using Beltaro.Tools;
	using Beltaro.Opl.Estoque.Inventario.BV.Domains;


	/// <summary>
	///    Classe que representa o objeto do BV: InventarioSelecaoColetas
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false, Name = "StkColetaSetor")]
	[BeltaroPublicationView(PrimaryKeys = "STK_COLETA_ITEM.STK_COLETA.ID_COLETA,STK_COLETA_ITEM.STK_COLETA.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO,STK_COLETA_ITEM.STK_COLETA.STK_ROMANEIO.ID_STK_ROMANEIO",
				   IsUpdatable = false,
				   EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Coletas];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[true];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];Entities[STK_COLETA:IdColeta];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[STK_COLETA_ITEM];EntityRelations[STK_COLETA(STK_COLETA)#STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LJV_LOJA(LJV_LOJA)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#TBC_TRANSPORTADORA(TBC_TRANSPORTADORA)#STK_INVENTARIO_SETOR(STK_INVENTARIO_SETOR)#STK_ROMANEIO_AJUSTE(STK_ROMANEIO_AJUSTE)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO_VARIANTE(PRD_ARTIGO_VARIANTE)#PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_GRUPO_CLASSE(PRD_GRUPO_CLASSE)#PRD_MERCADOLOGICO_GRUPO(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_SUPERIOR(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO_GRUPO)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)#ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#ATRIBUTO_08(TCS_ATRIBUTO)#ATRIBUTO_05(TCS_ATRIBUTO)#ATRIBUTO_03(TCS_ATRIBUTO)#ATRIBUTO_04(TCS_ATRIBUTO)#ATRIBUTO_09(TCS_ATRIBUTO)#ATRIBUTO_10(TCS_ATRIBUTO)#ATRIBUTO_07(TCS_ATRIBUTO)#ATRIBUTO_01(TCS_ATRIBUTO)#ATRIBUTO_02(TCS_ATRIBUTO)#ATRIBUTO_06(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#PRD_VARIANTE_VALOR_05(PRD_ARTIGO_VARIANTE_VALOR)#TCS_ATRIBUTO(TCS_ATRIBUTO)#PRD_VARIANTE_VALOR_04(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_01(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_02(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_03(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#STK_COLETA_ITEM_DETALHE_LISTA(STK_COLETA_ITEM_DETALHE)#STK_LOCALIZACAO(STK_LOCALIZACAO)#LOCALIZACAO_SUPERIOR(STK_LOCALIZACAO)#STK_LOTE(STK_LOTE)];EdmParentEntityName[STK_INVENTARIO_SETOR];IsIQueryable[true]")]
	public class StkColetaSetor : Entity {

		#region Atributos

		// Backing fields for the published properties; the nullable ones start as null, and the
		// value-type keys and quantity start at their default of zero until the data layer or a
		// caller sets them.
		private DateTime? _DataColeta = null;
		private String _DescColeta = null;
		private String _DescSetor = null;
		// Part of the three-field key together with _IdDocumentoTipo and _IdStkRomaneio; it is
		// also the link value used to find detail rows.
		private Int32 _IdColeta;
		private Int16 _IdDocumentoTipo;
		// Link to the parent sector; LoadParent filters on this value, so it must be set before
		// LoadParent runs.
		private Int32? _IdInventarioSetor = null;
		private Int64 _IdStkRomaneio;
		// Raw status code; LxStatusColetaColetasName turns it into a display name through the
		// status domain dictionary.
		private Int16 _LxStatusColetaColetas;
		private String _NomeResponsavel = null;
		private Int16? _NumeroColeta = null;
		private Int16? _NumeroContagens = null;
		private Int16? _NumeroSetor = null;
		private String _ObsColeta = null;
		private Decimal _QtdeColetada;
		private Boolean _Selecao;
		// Stays null until the StkColetaDetalheList getter first reads it and replaces it with an
		// empty list; ResetDetails sets it back to null through the property setter.
		private IEnumerable<StkColetaDetalhe> _StkColetaDetalheList;

		#endregion
				
		// Fills StkInventarioSetor with the sector whose IdInventarioSetor equals this row's
		// value, or with null when the service returns no match.
		public void LoadParent(InventarioSelecaoColetasDomainService context)
        {
            // The service takes its filter as a serialized list of search groups, so even this
            // single condition is wrapped in a list.
            List<EntitySearch> entitySearchGroup = new List<EntitySearch>();

            // Each EntitySearch names the target view and holds a property, operator and value
            // triple; here it reads IdInventarioSetor == this.IdInventarioSetor.
            EntitySearch _entitySearch = new EntitySearch("StkInventarioSetor");
            _entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdInventarioSetor"));
            _entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OperatorName, "=="));
            // The nullable value is passed as it stands; how a null sector id is matched depends
            // on the service.
            _entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdInventarioSetor));

            entitySearchGroup.Add(_entitySearch);

            // Serializes the filter list into the string form that the domain service methods
            // expect.
            var serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchGroup);

            // Select(r => r) is an identity projection; FirstOrDefault keeps only the first
            // result, so if several rows matched, only one is kept.
            this.StkInventarioSetor =
                context.GetStkInventarioSetorByEntitySearchNoAssociations(serializedEntitySearch, string.Empty)
                    .Select(r => r)
                    .FirstOrDefault();

        }

		// Returns this entity followed by every descendant reached through the details, in
		// depth-first order; for example, two details that each flatten to themselves only give
		// [this, d1, d2].
		public virtual List<object> GetFlatEntities()
		{
            // This entity is always the first element, so a row with no details returns a one-item
            // list.
            List<Object> flatEntities = new List<Object>{this};

			// The property getter swaps null for an empty list, so this test only comes down to
			// whether any details exist.
			if (this.StkColetaDetalheList != null && this.StkColetaDetalheList.Count() > 0)
			{
				foreach(StkColetaDetalhe item in StkColetaDetalheList)
				{
					// Each detail flattens its own subtree, which keeps the result a full
					// depth-first walk and not just one level.
					flatEntities.AddRange(item.GetFlatEntities());
				}
			}
			
			return flatEntities;
		}

		// Clears the loaded detail tree so that a later FillDetails call fetches it again, because
		// FillDetails only queries when the list is empty.
		public virtual void ResetDetails()
		{
			// Because the getter lazily creates an empty list, this branch also runs when nothing
			// was loaded; the loop is then empty and only the null assignment has an effect.
			if (this.StkColetaDetalheList != null)
			{
				foreach(StkColetaDetalhe item in StkColetaDetalheList)
				{
					// Each child is reset before the list is dropped, so grandchildren are
					// released too and not left attached to detail objects that may still be
					// referenced elsewhere.
					item.ResetDetails();
				}
				// Goes through the setter, which raises StkColetaDetalheList changed when the
				// backing list was not already null; the next read returns a fresh empty list.
				this.StkColetaDetalheList = null;			
			}
		}

		// Loads the details whose IdColeta equals this row's IdColeta, combined with any caller
		// filter; take greater than zero limits the load to the first take rows.
		public virtual void FillDetails(InventarioSelecaoColetasDomainService context, String serializedEntitySearch = null, String jEntitySearch = null, string[] viewNames = null, int take = 0)
		{
			List<EntitySearch> entitySearchGroup;
			EntitySearch _entitySearch;
			String serializedEntitySearchDetailed;			
			// A null viewNames means load every detail view; otherwise the details are loaded only
			// when "StkColetaDetalhe" is named, so a list such as ["Other"] skips all loading.
			if (viewNames == null || viewNames.Contains("StkColetaDetalhe"))
			{
				// The caller's serialized conditions are deserialized and kept, so the IdColeta
				// condition below is added to them and does not replace them; a null or empty
				// string starts from an empty list.
				entitySearchGroup = serializedEntitySearch.IsNullOrEmpty() ? 
				                        new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				_entitySearch = new EntitySearch("StkColetaDetalhe");
				_entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdColeta"));
				_entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OperatorName, "=="));
				// Binds the current IdColeta when this method runs; if IdColeta changes later, the
				// loaded details are not refreshed.
				_entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdColeta));
				entitySearchGroup.Add(_entitySearch);
				// The combined list is serialized again because the paged and unpaged service
				// calls both take the string form.
				serializedEntitySearchDetailed = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchGroup);

				// Details that are already present are kept as they are; only an empty or unset
				// list triggers a query, so calling this again without ResetDetails does not
				// reload.
				if (this.StkColetaDetalheList == null || this.StkColetaDetalheList.Count() == 0)
				{
					// take > 0 asks for a page that starts at offset 0 with take rows, for example
					// take = 50 loads at most the first 50 details; zero or a negative take loads
					// them all. ToArray materializes the result so the query is not run again on
					// each enumeration.
					if (take > 0)
						this.StkColetaDetalheList = context.GetPagedStkColetaDetalhe(serializedEntitySearchDetailed, 0, take, jEntitySearch).ToArray();
                    else
					this.StkColetaDetalheList = context.GetStkColetaDetalheByEntitySearchNoAssociations(serializedEntitySearchDetailed, jEntitySearch)
					.Select(r => r).ToArray();
				}
			
			}
		}

		// Runs while a change set is being saved and returns true only when it attached detail
		// entries that had no parent to this row's entry, using index-based associations.
		public virtual Boolean AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
            Boolean result = false;

			// Picks detail entries that match this IdColeta, have no parent object, and carry
			// neither current nor original associations, so any detail the client already linked
			// is left alone.
			List<ChangeSetEntry> ChildEntitiesDetailChangeSet = changeSet.ChangeSetEntries
			.Where(e =>
			       e.Entity is StkColetaDetalhe &&
			       ((StkColetaDetalhe)e.Entity).StkColetaSetor == null &&
			       e.Associations == null &&
			       e.OriginalAssociations == null &&
			       ((StkColetaDetalhe)e.Entity).IdColeta == this.IdColeta
			      )
			.ToList();

			// Links only when matching details exist and this row has no details yet; after a
			// successful link the list is non-empty, so a second call for the same row skips this
			// block and does not add the association keys a second time.
			if (ChildEntitiesDetailChangeSet.Count > 0 && this.StkColetaDetalheList.Count() == 0)
			{	
				// The matched detail entities become this row's detail list, in the order they
				// appear in the change set.
				this.StkColetaDetalheList = ChildEntitiesDetailChangeSet.Select(e => (StkColetaDetalhe)e.Entity).ToList();
				List<int> changeSetStkColetaDetalheList = new List<int>();
				// Associations refer to entries by their position in ChangeSetEntries, so the
				// parent's own position is taken once and given to each child.
				int indexChangeSetEntries = changeSet.ChangeSetEntries.IndexOf(entity);
				
				foreach (ChangeSetEntry child in ChildEntitiesDetailChangeSet)
				{
					// Records the child's position for the parent's detail association; for
					// example, a parent at 0 with details at 3 and 5 ends up with [3, 5].
					changeSetStkColetaDetalheList.Add(changeSet.ChangeSetEntries.IndexOf(child));
					((StkColetaDetalhe)(child.Entity)).StkColetaSetor = this;
					// The filter above required Associations to be null, so a new dictionary is
					// created and no existing links are overwritten.
					child.Associations = new Dictionary<string, int[]>();
					// Points the child back to the parent entry; in the example above, both
					// children get StkColetaSetor -> [0].
					child.Associations.Add("StkColetaSetor", new int[] { indexChangeSetEntries });
				}
				
				result = true;
				// The parent entry may already hold associations for other members, so a
				// dictionary is created only when there is none.
				if (entity.Associations == null)
					entity.Associations = new Dictionary<string, int[]>();

				// Dictionary.Add throws on a duplicate key, so this relies on the empty-list check
				// above to make sure the key is added only once per entry.
				entity.Associations.Add("StkColetaDetalheList", changeSetStkColetaDetalheList.ToArray());			
			}
			
            return result;
		}
		
        #region Meta-Data

		/// <summary>
		///    Propriedade correspondente ao campo de tabela:DATA_COLETA.
		/// </summary>
		[DataMember(IsRequired=false, Name="DataColeta",  EmitDefaultValue=true)]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_COLETA_ITEM.STK_COLETA.DATA_COLETA")]
		[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_COLETA_ITEM.STK_COLETA.DATA_COLETA];IsMeasure[false]")]
		[EditableAttribute(true)]
		[Display(Name="Data da Coleta", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]

		public DateTime? DataColeta
		{
			get
            {
				return _DataColeta;
			}

			set
            {
                // Assigning a value equal to the current one does nothing: validation is skipped
                // and no change notification is raised. Otherwise validation runs first, then the
                // changing notification, the assignment and the changed notification, in that
                // order. Every scalar property below follows this same pattern.
                if (_DataColeta != value)
                {
                    base.ValidateProperty("DataColeta", value);
			        this.RaiseDataMemberChanging("DataColeta");
                    _DataColeta = value;
                    this.RaiseDataMemberChanged("DataColeta");
                }
			}
		}

		/// <summary>
		///    Propriedade correspondente ao campo de tabela:DESC_COLETA.
		/// </summary>
		[BeltaroStringLength(60)]
		[DataMember(IsRequired=false, Name="DescColeta",  EmitDefaultValue=true)]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_COLETA_ITEM.STK_COLETA.DESC_COLETA")]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_COLETA_ITEM.STK_COLETA.DESC_COLETA];IsMeasure[false]")]
		[EditableAttribute(true)]
		[Display(Name="Descrição da Coleta", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]

		public String DescColeta
		{
			get
            {
				return _DescColeta;
			}

			set
            {
                // String comparison here is by value, so assigning an equal string with a
                // different reference raises no notification.
                if (_DescColeta != value)
                {
                    base.ValidateProperty("DescColeta", value);
			        this.RaiseDataMemberChanging("DescColeta");
                    _DescColeta = value;
                    this.RaiseDataMemberChanged("DescColeta");
                }
			}
		}

		/// <summary>
		///    Propriedade correspondente ao campo de tabela:DESC_SETOR.
		/// </summary>
		[BeltaroStringLength(60)]
		[DataMember(IsRequired=false, Name="DescSetor",  EmitDefaultValue=true)]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_COLETA_ITEM.STK_COLETA.STK_INVENTARIO_SETOR.DESC_SETOR")]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_COLETA_ITEM.STK_COLETA.STK_INVENTARIO_SETOR.DESC_SETOR];IsMeasure[false]")]
		[EditableAttribute(true)]
		[Display(Name="Descrição do Setor", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]

		public String DescSetor
		{
			get
            {
				return _DescSetor;
			}

			set
            {
                // Comes from the related sector table; CreateMetaDataMaps adds no column map for
                // it.
                if (_DescSetor != value)
                {
                    base.ValidateProperty("DescSetor", value);
			        this.RaiseDataMemberChanging("DescSetor");
                    _DescSetor = value;
                    this.RaiseDataMemberChanged("DescSetor");
                }
			}
		}

		/// <summary>
		///    Propriedade correspondente ao campo de tabela:ID_COLETA.
		/// </summary>
		[KeyAttribute()]
		[DataMember(IsRequired=true, Name="IdColeta",  EmitDefaultValue=true)]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_COLETA_ITEM.STK_COLETA.ID_COLETA")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_COLETA_ITEM.STK_COLETA.ID_COLETA];IsMeasure[false]")]
		[EditableAttribute(true)]
		[Display(Name="Id Coleta", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]

		public Int32 IdColeta
		{
			get
            {
				return _IdColeta;
			}

			set
            {
                // Changing the key after FillDetails has run leaves the loaded details in place,
                // because FillDetails does not query when the list is not empty.
                if (_IdColeta != value)
                {
                    base.ValidateProperty("IdColeta", value);
			        this.RaiseDataMemberChanging("IdColeta");
                    _IdColeta = value;
                    this.RaiseDataMemberChanged("IdColeta");
                }
			}
		}

		/// <summary>
		///    Propriedade correspondente ao campo de tabela:ID_DOCUMENTO_TIPO.
		/// </summary>
		[KeyAttribute()]
		[DataMember(IsRequired=true, Name="IdDocumentoTipo",  EmitDefaultValue=true)]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_COLETA_ITEM.STK_COLETA.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO")]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_COLETA_ITEM.STK_COLETA.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO];IsMeasure[false]")]
		[EditableAttribute(true)]
		[Display(Name="Id Documento Tipo", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]

		public Int16 IdDocumentoTipo
		{
			get
            {
				return _IdDocumentoTipo;
			}

			set
            {
                // Part of the key; in the write map it appears only as a foreign key to the
                // document type table.
                if (_IdDocumentoTipo != value)
                {
                    base.ValidateProperty("IdDocumentoTipo", value);
			        this.RaiseDataMemberChanging("IdDocumentoTipo");
                    _IdDocumentoTipo = value;
                    this.RaiseDataMemberChanged("IdDocumentoTipo");
                }
			}
		}

		/// <summary>
		///    Propriedade correspondente ao campo de tabela:ID_INVENTARIO_SETOR.
		/// </summary>
		[DataMember(IsRequired=false, Name="IdInventarioSetor",  EmitDefaultValue=true)]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_COLETA_ITEM.STK_COLETA.STK_INVENTARIO_SETOR.ID_INVENTARIO_SETOR")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_COLETA_ITEM.STK_COLETA.STK_INVENTARIO_SETOR.ID_INVENTARIO_SETOR];IsMeasure[false]")]
		[EditableAttribute(true)]
		[Display(Name="Id Inventario Setor", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]

		public Int32? IdInventarioSetor
		{
			get
            {
				return _IdInventarioSetor;
			}

			set
            {
                // Changing this does not reload StkInventarioSetor; LoadParent has to be called
                // again for that.
                if (_IdInventarioSetor != value)
                {
                    base.ValidateProperty("IdInventarioSetor", value);
			        this.RaiseDataMemberChanging("IdInventarioSetor");
                    _IdInventarioSetor = value;
                    this.RaiseDataMemberChanged("IdInventarioSetor");
                }
			}
		}

		/// <summary>
		///    Propriedade correspondente ao campo de tabela:ID_STK_ROMANEIO.
		/// </summary>
		[KeyAttribute()]
		[DataMember(IsRequired=true, Name="IdStkRomaneio",  EmitDefaultValue=true)]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_COLETA_ITEM.STK_COLETA.STK_ROMANEIO.ID_STK_ROMANEIO")]
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_COLETA_ITEM.STK_COLETA.STK_ROMANEIO.ID_STK_ROMANEIO];IsMeasure[false]")]
		[EditableAttribute(true)]
		[Display(Name="Id Stk Romaneio", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]

		public Int64 IdStkRomaneio
		{
			get
            {
				return _IdStkRomaneio;
			}

			set
            {
                // Part of the key; in the write map it appears as a foreign key to the romaneio
                // table.
                if (_IdStkRomaneio != value)
                {
                    base.ValidateProperty("IdStkRomaneio", value);
			        this.RaiseDataMemberChanging("IdStkRomaneio");
                    _IdStkRomaneio = value;
                    this.RaiseDataMemberChanged("IdStkRomaneio");
                }
			}
		}

		/// <summary>
		///    Propriedade correspondente ao campo de tabela:LX_STATUS_COLETA.
		/// </summary>
		[DataMember(IsRequired=true, Name="LxStatusColetaColetas",  EmitDefaultValue=true)]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_COLETA_ITEM.STK_COLETA.LX_STATUS_COLETA")]
		[FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_STATUS_COLETA];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_COLETA_ITEM.STK_COLETA.LX_STATUS_COLETA];IsMeasure[false]")]
		[EditableAttribute(true)]
		[Display(Name="Status da Coleta", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]

		public Int16 LxStatusColetaColetas
		{
			get
            {
				return _LxStatusColetaColetas;
			}

			set
            {
                // Changing the code changes what LxStatusColetaColetasName returns on its next
                // read.
                if (_LxStatusColetaColetas != value)
                {
                    base.ValidateProperty("LxStatusColetaColetas", value);
			        this.RaiseDataMemberChanging("LxStatusColetaColetas");
                    _LxStatusColetaColetas = value;
                    this.RaiseDataMemberChanged("LxStatusColetaColetas");
                }
			}
		}

		/// <summary>
		///    Propriedade correspondente ao campo de tabela:NOME_RESPONSAVEL.
		/// </summary>
		[BeltaroStringLength(60)]
		[DataMember(IsRequired=false, Name="NomeResponsavel",  EmitDefaultValue=true)]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_COLETA_ITEM.STK_COLETA.NOME_RESPONSAVEL")]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_COLETA_ITEM.STK_COLETA.NOME_RESPONSAVEL];IsMeasure[false]")]
		[EditableAttribute(true)]
		[Display(Name="Nome do Responsável", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]

		public String NomeResponsavel
		{
			get
            {
				return _NomeResponsavel;
			}

			set
            {
                if (_NomeResponsavel != value)
                {
                    base.ValidateProperty("NomeResponsavel", value);
			        this.RaiseDataMemberChanging("NomeResponsavel");
                    _NomeResponsavel = value;
                    this.RaiseDataMemberChanged("NomeResponsavel");
                }
			}
		}

		/// <summary>
		///    Propriedade correspondente ao campo de tabela:NUMERO_COLETA.
		/// </summary>
		[DataMember(IsRequired=false, Name="NumeroColeta",  EmitDefaultValue=true)]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_COLETA_ITEM.STK_COLETA.NUMERO_COLETA")]
		[FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_COLETA_ITEM.STK_COLETA.NUMERO_COLETA];IsMeasure[false]")]
		[EditableAttribute(true)]
		[Display(Name="Nº da Coleta", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]

		public Int16? NumeroColeta
		{
			get
            {
				return _NumeroColeta;
			}

			set
            {
                if (_NumeroColeta != value)
                {
                    base.ValidateProperty("NumeroColeta", value);
			        this.RaiseDataMemberChanging("NumeroColeta");
                    _NumeroColeta = value;
                    this.RaiseDataMemberChanged("NumeroColeta");
                }
			}
		}

		/// <summary>
		///    Propriedade correspondente ao campo de tabela:NUMERO_CONTAGENS.
		/// </summary>
		[DataMember(IsRequired=false, Name="NumeroContagens",  EmitDefaultValue=true)]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_COLETA_ITEM.STK_COLETA.STK_INVENTARIO_SETOR.NUMERO_CONTAGENS")]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_COLETA_ITEM.STK_COLETA.STK_INVENTARIO_SETOR.NUMERO_CONTAGENS];IsMeasure[false]")]
		[EditableAttribute(true)]
		[Display(Name="Tipo de Contagem", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]

		public Int16? NumeroContagens
		{
			get
            {
				return _NumeroContagens;
			}

			set
            {
                // Read from the related sector table like DescSetor, and also left out of the
                // column maps.
                if (_NumeroContagens != value)
                {
                    base.ValidateProperty("NumeroContagens", value);
			        this.RaiseDataMemberChanging("NumeroContagens");
                    _NumeroContagens = value;
                    this.RaiseDataMemberChanged("NumeroContagens");
                }
			}
		}

		/// <summary>
		///    Propriedade correspondente ao campo de tabela:NUMERO_SETOR.
		/// </summary>
		[DataMember(IsRequired=false, Name="NumeroSetor",  EmitDefaultValue=true)]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_COLETA_ITEM.STK_COLETA.STK_INVENTARIO_SETOR.NUMERO_SETOR")]
		[FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_COLETA_ITEM.STK_COLETA.STK_INVENTARIO_SETOR.NUMERO_SETOR];IsMeasure[false]")]
		[EditableAttribute(true)]
		[Display(Name="Nº do Setor", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]

		public Int16? NumeroSetor
		{
			get
            {
				return _NumeroSetor;
			}

			set
            {
                // Read from the related sector table; CreateMetaDataMaps gives it no column map.
                if (_NumeroSetor != value)
                {
                    base.ValidateProperty("NumeroSetor", value);
			        this.RaiseDataMemberChanging("NumeroSetor");
                    _NumeroSetor = value;
                    this.RaiseDataMemberChanged("NumeroSetor");
                }
			}
		}

		/// <summary>
		///    Propriedade correspondente ao campo de tabela:OBS_COLETA.
		/// </summary>
		[DataMember(IsRequired=false, Name="ObsColeta",  EmitDefaultValue=true)]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_COLETA_ITEM.STK_COLETA.OBS_COLETA")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_COLETA_ITEM.STK_COLETA.OBS_COLETA];IsMeasure[false]")]
		[EditableAttribute(true)]
		[Display(Name="Obs Coleta", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]

		public String ObsColeta
		{
			get
            {
				return _ObsColeta;
			}

			set
            {
                if (_ObsColeta != value)
                {
                    base.ValidateProperty("ObsColeta", value);
			        this.RaiseDataMemberChanging("ObsColeta");
                    _ObsColeta = value;
                    this.RaiseDataMemberChanged("ObsColeta");
                }
			}
		}

		/// <summary>
		///    Propriedade correspondente ao campo de tabela:QTDE_COLETADA.
		/// </summary>
		[DataMember(IsRequired=true, Name="QtdeColetada",  EmitDefaultValue=true)]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_COLETA_ITEM.QTDE_COLETADA")]
		[FunctionalPoint("Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_COLETA_ITEM.QTDE_COLETADA];IsMeasure[false]")]
		[EditableAttribute(true)]
		[Display(Name="Quantidade", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]

		public Decimal QtdeColetada
		{
			get
            {
				return _QtdeColetada;
			}

			set
            {
                // This is the only value taken from the item table itself, apart from the IdColeta
                // link.
                if (_QtdeColetada != value)
                {
                    base.ValidateProperty("QtdeColetada", value);
			        this.RaiseDataMemberChanging("QtdeColetada");
                    _QtdeColetada = value;
                    this.RaiseDataMemberChanged("QtdeColetada");
                }
			}
		}

		/// <summary>
		///    Propriedade correspondente ao campo de tabela:(STK_COLETA_ITEM.STK_COLETA.LX_STATUS_COLETA==4).
		/// </summary>
		[DataMember(IsRequired=true, Name="Selecao",  EmitDefaultValue=true)]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="(STK_COLETA_ITEM.STK_COLETA.LX_STATUS_COLETA==4)")]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[(STK_COLETA_ITEM.STK_COLETA.LX_STATUS_COLETA=4)];IsMeasure[false]")]
		[EditableAttribute(true)]
		[Display(Name="Seleção", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]

		public Boolean Selecao
		{
			get
            {
				return _Selecao;
			}

			set
            {
                // Published from an expression over the status column, not from a plain column,
                // and it has no entry in CreateMetaDataMaps.
                if (_Selecao != value)
                {
                    base.ValidateProperty("Selecao", value);
			        this.RaiseDataMemberChanging("Selecao");
                    _Selecao = value;
                    this.RaiseDataMemberChanged("Selecao");
                }
			}
		}

		/// <summary>
		///    Propriedade correspondente a membro de composicao de n:n.
		/// </summary>
		[DataMember(IsRequired=false, Name="StkColetaDetalheList",  EmitDefaultValue=true)]
		[XmlAttribute()]
		[AssociationAttribute("FK_StkColetaSetor_StkColetaDetalhe", "IdColeta", "IdColeta", IsForeignKey=false)]
		[CompositionAttribute()]
		[SoapIgnore()]
		[IncludeAttribute()]
		[Display(AutoGenerateField=false)]
		[XmlIgnore()]

		public IEnumerable<StkColetaDetalhe> StkColetaDetalheList
		{
			// Never returns null: the first read replaces a null backing field with an empty list,
			// so callers can enumerate it without checking.
			get
            {
				if (this._StkColetaDetalheList == null)
					this._StkColetaDetalheList = new List<StkColetaDetalhe>();
				return _StkColetaDetalheList;
			}

			set
            {
                // Compares references; it raises the general property-changed notification and
                // runs no validation and no changing notification, unlike the scalar setters.
                if (_StkColetaDetalheList != value)
                {
				    _StkColetaDetalheList = value;
				    this.RaisePropertyChanged("StkColetaDetalheList");
                }
			}
		}

		#region Parents

		/// <summary>
		///    Propriedade correspondente ao objeto pai.
		/// </summary>
		[XmlIgnore()]
		[SoapIgnore()]
		[IncludeAttribute()]
		[Display(AutoGenerateField=false)]
		[AssociationAttribute("FK_StkInventarioSetor_StkColetaSetor", "IdInventarioSetor", "IdInventarioSetor", IsForeignKey=true)]
		[XmlAttribute()]
        [DataMember(Name="StkInventarioSetor", EmitDefaultValue=true)]
        public StkInventarioSetor StkInventarioSetor
        {
            get
            {
                return _StkInventarioSetor;
            }

            set
            {
                // Set by LoadParent; setting it does not update IdInventarioSetor.
                if (_StkInventarioSetor != value)
                {
                    _StkInventarioSetor = value;
                    this.RaisePropertyChanged("StkInventarioSetor");
                }
            }
        }

        private StkInventarioSetor _StkInventarioSetor = null;

		#endregion

        #region Entities Mapping
        
		// Adds this view's property-to-column maps to the base maps, reusing an entry for a table
		// when one already exists and creating it otherwise.
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			EdmEntityMetaData edmEntityMetadata;
			// Starts from the base class maps so that entries it created for the same tables are
			// extended and not duplicated.
			List<EdmEntityMetaData> mapItems = base.CreateMetaDataMaps();

			
			// FirstOrDefault means that if several entries share the set name, only the first one
			// receives the maps below.
			edmEntityMetadata = mapItems.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_COLETA_ITEM").FirstOrDefault();
			if (edmEntityMetadata == null)
			{
				edmEntityMetadata = new EdmEntityMetaData();
                // New entries are created with CheckExistence turned off.
                edmEntityMetadata.CheckExistence = false;
				edmEntityMetadata.EdmEntityType = typeof(Beltaro.Operacional.BM.STK_COLETA_ITEM);
				edmEntityMetadata.QualifiedEntitySetName = "BeltaroOperacional.STK_COLETA_ITEM";
				mapItems.Add(edmEntityMetadata);
			}
			// QtdeColetada is the only item-table column mapped as data here.
			edmEntityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "STK_COLETA_ITEM.QTDE_COLETADA", Source="QtdeColetada", Target="QTDE_COLETADA", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.STK_COLETA_ITEM", RelationPropertyName="STK_COLETA_ITEM"});
			// On the item table, IdColeta is mapped as a foreign key to the collection table, not
			// as a key.
			edmEntityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_COLETA_ITEM.STK_COLETA.ID_COLETA", Source = "IdColeta", Target = "ID_COLETA", TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=true, QualifiedEntitySetName="BeltaroOperacional.STK_COLETA", RelationPropertyName="STK_COLETA"});

			// The collection table gets the remaining maps; DescSetor, NumeroContagens,
			// NumeroSetor and Selecao are not mapped to any table.
			edmEntityMetadata = mapItems.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_COLETA").FirstOrDefault();
			if (edmEntityMetadata == null)
			{
				edmEntityMetadata = new EdmEntityMetaData();
                edmEntityMetadata.CheckExistence = false;
				edmEntityMetadata.EdmEntityType = typeof(Beltaro.Operacional.BM.STK_COLETA);
				edmEntityMetadata.QualifiedEntitySetName = "BeltaroOperacional.STK_COLETA";
				mapItems.Add(edmEntityMetadata);
			}
			// On the collection table, IdColeta is mapped as the key, so the same source property
			// plays two roles across the two tables.
			edmEntityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "STK_COLETA_ITEM.STK_COLETA.ID_COLETA", Source="IdColeta", Target="ID_COLETA", TargetKeyName="", NoUpdatable=false, IsKey=true, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.STK_COLETA", RelationPropertyName="STK_COLETA"});
			edmEntityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "STK_COLETA_ITEM.STK_COLETA.OBS_COLETA", Source="ObsColeta", Target="OBS_COLETA", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.STK_COLETA", RelationPropertyName="STK_COLETA"});
			edmEntityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "STK_COLETA_ITEM.STK_COLETA.DATA_COLETA", Source="DataColeta", Target="DATA_COLETA", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.STK_COLETA", RelationPropertyName="STK_COLETA"});
			edmEntityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "STK_COLETA_ITEM.STK_COLETA.DESC_COLETA", Source="DescColeta", Target="DESC_COLETA", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.STK_COLETA", RelationPropertyName="STK_COLETA"});
			edmEntityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "STK_COLETA_ITEM.STK_COLETA.NUMERO_COLETA", Source="NumeroColeta", Target="NUMERO_COLETA", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.STK_COLETA", RelationPropertyName="STK_COLETA"});
			edmEntityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "STK_COLETA_ITEM.STK_COLETA.LX_STATUS_COLETA", Source="LxStatusColetaColetas", Target="LX_STATUS_COLETA", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.STK_COLETA", RelationPropertyName="STK_COLETA"});
			edmEntityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "STK_COLETA_ITEM.STK_COLETA.NOME_RESPONSAVEL", Source="NomeResponsavel", Target="NOME_RESPONSAVEL", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.STK_COLETA", RelationPropertyName="STK_COLETA"});
			// These last three maps are recorded on the collection-table entry but name other
			// entity sets, so the three link ids are written as foreign keys from the collection
			// row.
			edmEntityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_COLETA_ITEM.STK_COLETA.STK_ROMANEIO.ID_STK_ROMANEIO", Source = "IdStkRomaneio", Target = "ID_STK_ROMANEIO", TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=true, QualifiedEntitySetName="BeltaroOperacional.STK_ROMANEIO", RelationPropertyName="STK_ROMANEIO"});
			edmEntityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_COLETA_ITEM.STK_COLETA.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO", Source = "IdDocumentoTipo", Target = "ID_DOCUMENTO_TIPO", TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=true, QualifiedEntitySetName="BeltaroOperacional.MVD_DOCUMENTO_TIPO", RelationPropertyName="MVD_DOCUMENTO_TIPO"});
			edmEntityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_COLETA_ITEM.STK_COLETA.STK_INVENTARIO_SETOR.ID_INVENTARIO_SETOR", Source = "IdInventarioSetor", Target = "ID_INVENTARIO_SETOR", TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=true, QualifiedEntitySetName="BeltaroOperacional.STK_INVENTARIO_SETOR", RelationPropertyName="STK_INVENTARIO_SETOR"});
			
			// The list that is returned is the base list with entries added and possibly extended,
			// not a copy.
			return mapItems;
		}
		#endregion

        #region Dominios
		// Returns the status domain as a string-keyed dictionary; a fresh call is made on each
		// name lookup.
		public Dictionary<string, string> GetLxStatusColetaColetasValues()
        {
			return LX_STATUS_COLETA.GetValues();
		}
		#endregion
		
		#region GetPropertyNames
		#region WrappedProperties

		// Holds the last computed status name; the getter recomputes it on each read whenever the
		// status takes the else branch.
		private String _lxStatusColetaColetasName = null;
		
		[DataMember(IsRequired = false, Name = "LxStatusColetaColetasName", EmitDefaultValue = true)]
        [XmlAttribute()]		
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[Display(Name="Status da Coleta", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(false)]
		public String LxStatusColetaColetasName
		{
			// The name is derived on each read and not stored as data, so a value assigned through
			// the setter is replaced on the next read that reaches the lookup branch.
			get
			{						
				// LxStatusColetaColetas is a non-nullable Int16, and its value goes to the IsNull
				// extension; when that returns true, the name becomes an empty string.
				if (LxStatusColetaColetas.IsNull())
				{
				    _lxStatusColetaColetasName = String.Empty;
				}
				else
				{
				    // The domain dictionary is keyed by text, so the code is converted first; for
				    // example, 2 becomes the key "2".
				    String 					key 		= this.LxStatusColetaColetas.ToString();
					Dictionary<String,String>	dictionary  = GetLxStatusColetaColetasValues();
				    // A code that has no entry in the domain gives an empty string and does not
				    // throw.
				    String 					name        = dictionary.ContainsKey(key) ? dictionary[key] : String.Empty;
					// The comparison only skips writing the same value again; the result is the
					// same either way.
					if (name != _lxStatusColetaColetasName)
						_lxStatusColetaColetasName = name;
				}
				return _lxStatusColetaColetasName;
			}
			set
			{
				// Stores the value without validation or notification; it is kept only until the
				// getter recomputes it.
				_lxStatusColetaColetasName = value;
			}
		}
        #endregion
		#endregion
		#endregion


    }
}
