/*
 * Holds one stored ST balance record, with its original and remaining quantity, ST rates and unit
 * values for a fiscal item at a branch, and carries its child LnfNotaFiscalStSaldoEntrada rows.
 * The domain service loads those children through FillDetails, which adds a parent-key filter to
 * the caller's serialized filters. GetFlatEntities and ResetDetails walk the same child collection
 * to flatten it or drop it. Before a save, AdjustHierarchyForSaving links orphan child entries in
 * the change set to this parent, and CreateMetaDataMaps tells the persistence layer which property
 * feeds which column. On insert, OnSavingChanges queues an integration row, and a static handler
 * builds the item-fiscal lookup query, switching between a raw SQL stock query and the
 * PRD_ITEM_FISCAL set.
 */
using Beltaro.Administrativo.BM;
using Beltaro.Business.Common;
using Beltaro.Tools;
using System;
using System.Linq;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.Data.SqlClient;
using Beltaro.Data;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaldo
{
    /// <summary>
    ///  Item original para geração de saldo ST - LNF_NOTA_FISCAL_ST_SALDO
    /// </summary>
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LnfNotaFiscalStSaldo,LnfNotaFiscalStSaldo.LnfNotaFiscalStSaldoEntrada];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LNF_NOTA_FISCAL_ST_SALDO];EntityRelations[LNF_NOTA_FISCAL_ITEM_ENTRADA(LNF_NOTA_FISCAL_ITEM_ENTRADA)#LNF_NOTA_FISCAL_ENTRADA(LNF_NOTA_FISCAL_ENTRADA)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#CTB_CENTRO_RESULTADO(CTB_CENTRO_RESULTADO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#EMISSOR(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#DESTINATARIO(TBC_PFJ)#TBC_PFJ1(TBC_PFJ)#MVD_DOCUMENTO_SERIE(MVD_DOCUMENTO_SERIE)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TRANSPORTADORA(TBC_TRANSPORTADORA)#REDESPACHO(TBC_TRANSPORTADORA)#LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL_LISTA(LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL)#LCF_CLASSIF_FISCAL(LCF_CLASSIF_FISCAL)#LCF_CLASSIFICACAO_SERVICO(LCF_CLASSIFICACAO_SERVICO)#LCF_CLASSIF_FISCAL_SERVICO(LCF_CLASSIF_FISCAL_SERVICO)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#PRD_ITEM_FISCAL(PRD_ITEM_FISCAL)#LCF_COD_ESPECIFICADOR_ST(LCF_COD_ESPECIFICADOR_ST)#PRD_ITEM_FISCAL_INTEGRACAO_FISCAL_LISTA(PRD_ITEM_FISCAL_INTEGRACAO_FISCAL)#PRD_ITEM_FISCAL_NVE_LISTA(PRD_ITEM_FISCAL_NVE)#ATRIBUTO_1_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_2_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_3_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_4_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_5_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_6_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_7_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_8_S(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_1_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_2_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_3_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_4_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_5_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_6_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_7_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_8_S(LCF_NVE_ESPECIFICACAO)#LCF_CODIGO_FISCAL_OPERACAO(LCF_CODIGO_FISCAL_OPERACAO)#LCF_CODIGO_FISCAL_OPERACAO1(LCF_CODIGO_FISCAL_OPERACAO)#LCF_CODIGO_BENEFICIO_FISCAL(LCF_CODIGO_BENEFICIO_FISCAL)#LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO_LISTA(LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO)];EdmParentEntityName[];IsIQueryable[true]")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Adm.NF.BV.NotaFiscalSaldo.LnfNotaFiscalStSaldo")]
    [DataContract(Name="LnfNotaFiscalStSaldo", IsReference=false)]
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LNF_NOTA_FISCAL_ST_SALDO.ID_NOTA_FISCAL_ST_SALDO", IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    public class LnfNotaFiscalStSaldo : Entity
    {
        #region Private fields
    	// Nullable fields start as null and stay null until a value is assigned through their
    	// property. The key, the two flags, LxTipoMetodo and the two quantities are value types
    	// that start at 0 or false, except where the constructor assigns a default.
    	private System.Nullable<decimal> _AliquotaFcpSt;

    	private System.Nullable<decimal> _AliquotaSt;

    	private string _Cnpj;

    	private string _CodigoFilial;

    	// Holds the code picked through the item lookup. CreateMetaDataMaps does not map it; the
    	// COD_ITEM_FISCAL column is fed from _CodItemFiscalMain instead.
    	private string _CodItemFiscal;

    	private string _CodItemFiscalMain;

    	private string _DescItemFiscal;

    	private System.Nullable<int> _ExIdSku;

    	private System.Nullable<int> _IdFilialPfj;

    	private System.Nullable<int> _IdItemFiscal;

    	private System.Nullable<long> _IdNotaFiscalItemEntrada;

    	// Primary key value. FillDetails and AdjustHierarchyForSaving both match children against
    	// it, and OnSavingChanges copies it into the integration row.
    	private int _IdNotaFiscalStSaldo;

    	private bool _IndicaEntradaManual;

    	private bool _IndicaProdutivo;

    	private System.Nullable<short> _LxOrigemEntrada;

    	private short _LxTipoMetodo;

    	private string _NomeFilial;

    	// The quantities are non-nullable decimals, so an unset quantity reads as 0 rather than
    	// null.
    	private decimal _QtdeOriginal;

    	private decimal _QtdeSaldo;

    	private System.Nullable<decimal> _ValorBcUnitariaFcpSt;

    	private System.Nullable<decimal> _ValorBcUnitariaIcmsSt;

    	private System.Nullable<decimal> _ValorUnIcmsSubstituto;

    	private System.Nullable<decimal> _ValorUnitarioFcpSt;

    	private System.Nullable<decimal> _ValorUnitarioIcmsSt;
        	
    	// Backing store for the children. It stays null until the property getter first runs,
    	// which replaces null with an empty List, so callers reading the property never see null.
    	private IEnumerable<LnfNotaFiscalStSaldoEntrada> _LnfNotaFiscalStSaldoEntradaList;

    	// Scratch slot for the label computed by LxOrigemEntradaName. Every read of that property
    	// rewrites it, so it does not keep a value across reads.
    	private string _lxOrigemEntradaName;

    	// Scratch slot for LxTipoMetodoName, rewritten on every read of that property in the same
    	// way.
    	private string _lxTipoMetodoName;

    	#endregion
    
    	#region Constructor
    	// Delegates to the overload with setDefaults true, so an instance built without arguments
    	// starts with Cnpj empty and IndicaProdutivo true.
    	public LnfNotaFiscalStSaldo() : this(true)
    	{
    	}

        /// <summary>
        /// Construtor da entidade
        /// </summary>
        public LnfNotaFiscalStSaldo(bool setDefaults)
    	{
    		// With setDefaults false, Cnpj stays null and IndicaProdutivo stays false until data
    		// is assigned.
    		if (setDefaults)
    		{
    			// The defaults are assigned through the properties, not the fields, so validation
    			// runs and change notifications fire. Both values differ from the initial field
    			// values (null and false), so neither assignment is skipped by the equality check.
    			this.Cnpj = System.String.Empty;
    			this.IndicaProdutivo = true;
    		}
    	}
    	#endregion
    
    	#region FlatReference

    	/// <summary>
        /// Retorna a entidade e suas sub-entidades em uma lista plana
        /// Entidades sem GUID são ignoradas
        /// </summary>
        /// <returns> Lista de entidades </returns>
    	public virtual List<object> GetFlatEntities()
    	{
    		// The parent is always the first element. Each child's subtree follows in collection
    		// order, which gives a pre-order, depth-first list.
    		var fList = new List<object>() { this };

    		// Reading the property here creates an empty List in the backing field if it was null.
    		// An entity without children therefore returns a one-element list holding only itself.
    		if (this.LnfNotaFiscalStSaldoEntradaList != null && this.LnfNotaFiscalStSaldoEntradaList.Count() > 0)
            {
    			foreach (var i in LnfNotaFiscalStSaldoEntradaList)
    			{
    				// Appends the child's own flattened list. For example, a parent with two
    				// children whose GetFlatEntities each return only themselves yields [parent,
    				// child1, child2].
    				fList.AddRange(i.GetFlatEntities());
    			}
    		}
    
    		return fList;
    	}
    
    	/// <summary>
        /// Limpa as sub-entidades associadas ao seu pai (reclama pra GC)
        /// Deve ser chamado antes de serializar
        /// </summary>
    	public virtual void ResetDetails()
    	{
    	    // Children clear their own details first, and only then does the parent drop its
    	    // reference to them.
    	    if (this.LnfNotaFiscalStSaldoEntradaList != null)
            {
    			foreach (var i in LnfNotaFiscalStSaldoEntradaList)
    			{
    				i.ResetDetails();
    			}
    			
    			// Going through the setter raises PropertyChanged for the collection. The next
    			// read of the property returns a fresh empty list, not null.
    			LnfNotaFiscalStSaldoEntradaList = null;
    		}
    	}
	
    	/// <summary>
    	/// Preenche as sub-entidades associadas ao seu pai
    	/// <param name="context">DB context</param>
    	/// <param name="serializedEntitySearch">Filtros adicionais</param>
    	/// <param name="jEntitySearch">Filtros adicionais</param>
    	/// <param name="viewNames">Nomes das views a serem buscadas. Se nao especifica, busca tudo</param>
    	/// <param name="take">Take em chunks com menos que o limite do sqlserver</param>
        /// </summary>
    	public virtual void FillDetails(NotaFiscalSaldoDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
    	{
    	    // A null viewNames loads every detail view. A non-null array that lacks
    	    // "LnfNotaFiscalStSaldoEntrada" skips the child load entirely and leaves the
    	    // collection untouched.
    	    if (viewNames == null || viewNames.Contains("LnfNotaFiscalStSaldoEntrada"))
            {
    		    // The caller's filters arrive serialized. They are turned back into objects so the
    		    // parent-key condition can be appended, and then serialized again because the
    		    // domain service methods take the string form.
    		    List<EntitySearch> listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                // The three expressions below form one condition: property IdNotaFiscalStSaldo,
                // operator ==, value this entity's key. For example, key 42 and a null
                // serializedEntitySearch give a single search meaning IdNotaFiscalStSaldo == 42.
                var eSearch = new EntitySearch("LnfNotaFiscalStSaldoEntrada");
                eSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdNotaFiscalStSaldo"));
                eSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LogicalOperator, "=="));
                // The key is read at call time. Children loaded now match the key value the entity
                // held at that moment.
                eSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdNotaFiscalStSaldo));
                listEntitySearch.Add(eSearch);
                
                // The string sent to the service now combines every caller filter with the
                // parent-key condition.
                string serializedEntitySearchAux = SerializationManager<List<EntitySearch>>.ObjectToString(listEntitySearch);
    			// Children already in memory are kept, whether attached by
    			// AdjustHierarchyForSaving or by an earlier call. Only an empty collection
    			// triggers a query, so calling again does not reload.
    			if (this.LnfNotaFiscalStSaldoEntradaList == null || this.LnfNotaFiscalStSaldoEntradaList.Count() == 0)
                {
    			    // When take is above 0, the paged method is asked for a single chunk starting
    			    // at offset 0 with take rows. When take is 0 or negative, the unpaged method
    			    // is called. Both results are turned into arrays at once, so the query runs
    			    // here rather than on later enumeration.
    			    if (take > 0) LnfNotaFiscalStSaldoEntradaList = context.GetPagedLnfNotaFiscalStSaldoEntrada(serializedEntitySearchAux, 0, take, jEntitySearch).ToArray();
    			    else LnfNotaFiscalStSaldoEntradaList=context.GetLnfNotaFiscalStSaldoEntradaByEntitySearchNoAssociations(serializedEntitySearchAux, jEntitySearch).Select(r => r).ToArray();
    			}
    		}
    	}
    	#endregion
    
	
    	#region AdjustHierarchyForSaving

    	/// <summary>
        /// Ajusta a hierarquia de objetos 
		/// No caso de objeto pai (Master), busca seus filhos (se houver) e adiciona-os as associações
    	/// <param name="entity">Entidade a ser ajustada</param>
        /// <param name="changeSet">ChangeSet dos objetos que estao sendo salvos</param>
        /// </summary>
    	public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
    	{
    		// Stays false when nothing needs wiring, so the caller can tell whether this parent's
    		// associations were changed.
    		bool result = false;
			// Orphan child entries are those whose entity is LnfNotaFiscalStSaldoEntrada, with no
			// parent reference, no Associations and no OriginalAssociations, and whose
			// IdNotaFiscalStSaldo equals this key. Wiring happens only when at least one such
			// entry exists and this parent has no children yet. Entries wired by an earlier call
			// no longer pass the test, so a repeated call returns false.
			if(changeSet.ChangeSetEntries.Where(e => (e.Entity is LnfNotaFiscalStSaldoEntrada && ((LnfNotaFiscalStSaldoEntrada)e.Entity).LnfNotaFiscalStSaldo == null && e.Associations == null && e.OriginalAssociations == null && ((LnfNotaFiscalStSaldoEntrada)e.Entity).IdNotaFiscalStSaldo == this.IdNotaFiscalStSaldo)).ToList().Count > 0 && this.LnfNotaFiscalStSaldoEntradaList.Count()==0)
    		{  			
    			// The same predicate is evaluated again in the loop below. Because the change set
    			// is not reordered in between, the children's order in this list matches the order
    			// of the positions recorded for the parent.
    			LnfNotaFiscalStSaldoEntradaList = changeSet.ChangeSetEntries.Where(e => (e.Entity is LnfNotaFiscalStSaldoEntrada && ((LnfNotaFiscalStSaldoEntrada)e.Entity).LnfNotaFiscalStSaldo == null && e.Associations == null && e.OriginalAssociations == null && ((LnfNotaFiscalStSaldoEntrada)e.Entity).IdNotaFiscalStSaldo == this.IdNotaFiscalStSaldo)).Select(e => (LnfNotaFiscalStSaldoEntrada)e.Entity).ToList();
				List<int> positions = new List<int>();
                // Position of the parent's own entry in the change set; each child's
                // back-association points to this index. The parent entry has to belong to this
                // change set for the index to refer to it.
                int index = changeSet.ChangeSetEntries.IndexOf(entity);
    			// The loop iterates a copy made by ToList. Setting the parent reference and
    			// Associations inside the loop makes entries stop matching the predicate, but that
    			// does not affect the iteration.
    			foreach(var item in changeSet.ChangeSetEntries.Where(e => (e.Entity is LnfNotaFiscalStSaldoEntrada && ((LnfNotaFiscalStSaldoEntrada)e.Entity).LnfNotaFiscalStSaldo == null && e.Associations == null && e.OriginalAssociations == null && ((LnfNotaFiscalStSaldoEntrada)e.Entity).IdNotaFiscalStSaldo == this.IdNotaFiscalStSaldo)).ToList())
    			{
                    // Worked example: with entries [parent at 0, child A at 1, child B at 2],
                    // positions becomes [1, 2], and A and B each receive {"LnfNotaFiscalStSaldo":
                    // [0]}.
                    positions.Add(changeSet.ChangeSetEntries.IndexOf(item));
    			    ((LnfNotaFiscalStSaldoEntrada)item.Entity).LnfNotaFiscalStSaldo = this;
    				// The predicate required Associations to be null, so a new dictionary is
    				// created here rather than merged with an existing one.
    				item.Associations = new System.Collections.Generic.Dictionary<string, int[]>();
                    item.Associations.Add("LnfNotaFiscalStSaldo", new int[] { index });
    			}  			

    			result = true;
                // The parent may already hold associations for other relations, so an existing map
                // is reused. Dictionary.Add throws ArgumentException if
                // "LnfNotaFiscalStSaldoEntradaList" is already a key in it.
                if (entity.Associations == null)
                    entity.Associations = new System.Collections.Generic.Dictionary<string, int[]>();
                // Association keys are property names: "LnfNotaFiscalStSaldoEntradaList" on the
                // parent and "LnfNotaFiscalStSaldo" on each child. Renaming either property means
                // changing these strings as well.
                entity.Associations.Add("LnfNotaFiscalStSaldoEntradaList", positions.ToArray());
    		}

    		return result;
    	}
    	#endregion	
    	#region Properties
    	    	
    	/// <summary>
    	/// Gets or sets the 'AliquotaFcpSt' value.
    	/// </summary>
    	[DataMemberAttribute(Name="AliquotaFcpSt", EmitDefaultValue=true)]
    	[XmlAttribute]
    	[Editable(true)]
    	[Display(Name="Alíquota FCP ST", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType = null)]
    	[FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ST_SALDO.ALIQUOTA_FCP_ST];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LNF_NOTA_FISCAL_ST_SALDO.ALIQUOTA_FCP_ST")]
    	public System.Nullable<decimal> AliquotaFcpSt
    	{
    		// Declared with Precision 8:5 and display format N5, so a rate of 2 shows as 2.00000,
    		// with separators following the current culture. CreateMetaDataMaps writes it to
    		// ALIQUOTA_FCP_ST.
    		get
    		{
    			return this._AliquotaFcpSt;
    		}
    
    		set
    		{
    		    
    			// An equal value returns at once, with no validation and no events. With nullable
    			// types, null equals null and differs from any value. Otherwise ValidateProperty
    			// runs before anything changes, so if it throws, the field keeps its old value and
    			// no event fires. Changing is raised before the assignment, so its listeners still
    			// read the old value, and Changed comes after. Every scalar property below follows
    			// this same sequence.
    			if (this._AliquotaFcpSt != value)
    			{
    				this.ValidateProperty("AliquotaFcpSt", value);
    				this.RaiseDataMemberChanging("AliquotaFcpSt");
    				this._AliquotaFcpSt = value;
    				this.RaiseDataMemberChanged("AliquotaFcpSt");
    			}
    		}
    	}	
    	/// <summary>
    	/// Gets or sets the 'AliquotaSt' value.
    	/// </summary>
    	[DataMemberAttribute(Name="AliquotaSt", EmitDefaultValue=true)]
    	[XmlAttribute]
    	[Editable(true)]
    	[Display(Name="Alíquota ICMS ST", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType = null)]
    	[FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ST_SALDO.ALIQUOTA_ST];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LNF_NOTA_FISCAL_ST_SALDO.ALIQUOTA_ST")]
    	public System.Nullable<decimal> AliquotaSt
    	{
    		// Same precision and N5 format as AliquotaFcpSt; CreateMetaDataMaps writes it to
    		// ALIQUOTA_ST.
    		get
    		{
    			return this._AliquotaSt;
    		}
    
    		set
    		{
    		    
    			if (this._AliquotaSt != value)
    			{
    				this.ValidateProperty("AliquotaSt", value);
    				this.RaiseDataMemberChanging("AliquotaSt");
    				this._AliquotaSt = value;
    				this.RaiseDataMemberChanged("AliquotaSt");
    			}
    		}
    	}	
    	/// <summary>
    	/// Gets or sets the 'Cnpj' value.
    	/// </summary>
    	[DataMemberAttribute(Name="Cnpj", EmitDefaultValue=true)]
    	[XmlAttribute]
    	[Editable(true)]
    	[Display(Name="", Description="", Order=0, AutoGenerateField=false, GroupName="", ResourceType = null)]
    	[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[String.Empty];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[String.Empty];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "String.Empty")]
    	public string Cnpj
    	{
    		// Not listed in CreateMetaDataMaps, so no column is written from it. The constructor
    		// sets it to an empty string when defaults are requested.
    		get
    		{
    			return this._Cnpj;
    		}
    
    		set
    		{
    		    
    			if (this._Cnpj != value)
    			{
    				this.ValidateProperty("Cnpj", value);
    				this.RaiseDataMemberChanging("Cnpj");
    				this._Cnpj = value;
    				this.RaiseDataMemberChanged("Cnpj");
    			}
    		}
    	}	
    	/// <summary>
    	/// Gets or sets the 'CodigoFilial' value.
    	/// </summary>
    	[DataMemberAttribute(Name="CodigoFilial", EmitDefaultValue=true)]
    	[XmlAttribute]
    	[Editable(true)]
    	[BeltaroStringLength(60)]
    	[Display(Name="Código Filial", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType = null)]
    	[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Código Filial)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"IdFilialPfj\" : \"Id Filial Pfj\", \"CodigoFilial\" : \"Código Filial\", \"NomeFilial\" : \"Nome Filial\"}];LookUpColumns[{\"IdFilialPfj\" : false, \"CodigoFilial\" : true, \"NomeFilial\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ST_SALDO.TBC_FILIAL.CODIGO_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"string#CodigoFilial#false##18:0##Código Filial#1#true##::LookUpTbcFilial##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Adm.NF.BV.NotaFiscalSaldo#IQueryable###true#false", EdmKey = "LNF_NOTA_FISCAL_ST_SALDO.TBC_FILIAL.CODIGO_FILIAL")]
    	public string CodigoFilial
    	{
    		// Filled through the branch lookup together with IdFilialPfj and NomeFilial. Of the
    		// three, only IdFilialPfj is mapped to a column (ID_FILIAL_PFJ). This code is used
    		// trimmed in the CHAVE_EXTERNA that OnSavingChanges builds.
    		get
    		{
    			return this._CodigoFilial;
    		}
    
    		set
    		{
    		    
    			if (this._CodigoFilial != value)
    			{
    				this.ValidateProperty("CodigoFilial", value);
    				this.RaiseDataMemberChanging("CodigoFilial");
    				this._CodigoFilial = value;
    				this.RaiseDataMemberChanged("CodigoFilial");
    			}
    		}
    	}	
    	/// <summary>
    	/// Gets or sets the 'CodItemFiscal' value.
    	/// </summary>
    	[DataMemberAttribute(Name="CodItemFiscal", EmitDefaultValue=true)]
    	[XmlAttribute]
    	[Editable(true)]
    	[BeltaroStringLength(60)]
    	[Display(Name="Código Item Fiscal", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType = null)]
    	[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdItemFiscal];LookUpTitle[Seleção de (Código Item Fiscal)];LookUpQuery[executeLookUpPrdItemFiscal];LookUpFinalize[finalizeLookUpPrdItemFiscal];LookUpDisplayColumns[{\"IdItemFiscal\" : \"Id Item Fiscal\", \"CodItemFiscal\" : \"Código Item\", \"DescItemFiscal\" : \"Descrição Item\"}];LookUpColumns[{\"IdItemFiscal\" : false, \"CodItemFiscal\" : true, \"DescItemFiscal\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ST_SALDO.PRD_ITEM_FISCAL.COD_ITEM_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#CodItemFiscal#false##60:0##Código Item#1#true##::LookUpPrdItemFiscal##false#false#PRD_ITEM_FISCAL#PRD_ITEM_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalSaldo#IQueryable###true#false", EdmKey = "LNF_NOTA_FISCAL_ST_SALDO.PRD_ITEM_FISCAL.COD_ITEM_FISCAL")]
    	public string CodItemFiscal
    	{
    		// Set through the item lookup and not mapped to a column. OnSavingChanges reads it,
    		// trimmed, as the first segment of CHAVE_EXTERNA; assigning it does not change
    		// CodItemFiscalMain.
    		get
    		{
    			return this._CodItemFiscal;
    		}
    
    		set
    		{
    		    
    			if (this._CodItemFiscal != value)
    			{
    				this.ValidateProperty("CodItemFiscal", value);
    				this.RaiseDataMemberChanging("CodItemFiscal");
    				this._CodItemFiscal = value;
    				this.RaiseDataMemberChanged("CodItemFiscal");
    			}
    		}
    	}	
    	/// <summary>
    	/// Gets or sets the 'CodItemFiscalMain' value.
    	/// </summary>
    	[DataMemberAttribute(IsRequired = true, Name="CodItemFiscalMain", EmitDefaultValue=true)]
    	[XmlAttribute]
    	[Editable(true)]
    	[BeltaroStringLength(60)]
    	[Display(Name="Código Item Fiscal Main", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType = null)]
    	[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ST_SALDO.COD_ITEM_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LNF_NOTA_FISCAL_ST_SALDO.COD_ITEM_FISCAL")]
    	public string CodItemFiscalMain
    	{
    		// The only property mapped to COD_ITEM_FISCAL, and a required data member. It is
    		// independent of CodItemFiscal, so code that sets one has to set the other if both
    		// must agree.
    		get
    		{
    			return this._CodItemFiscalMain;
    		}
    
    		set
    		{
    		    
    			if (this._CodItemFiscalMain != value)
    			{
    				this.ValidateProperty("CodItemFiscalMain", value);
    				this.RaiseDataMemberChanging("CodItemFiscalMain");
    				this._CodItemFiscalMain = value;
    				this.RaiseDataMemberChanged("CodItemFiscalMain");
    			}
    		}
    	}	
    	/// <summary>
    	/// Gets or sets the 'DescItemFiscal' value.
    	/// </summary>
    	[DataMemberAttribute(Name="DescItemFiscal", EmitDefaultValue=true)]
    	[XmlAttribute]
    	[Editable(true)]
    	[BeltaroStringLength(120)]
    	[Display(Name="Item Fiscal", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType = null)]
    	[FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdItemFiscal];LookUpTitle[Seleção de (Item Fiscal)];LookUpQuery[executeLookUpPrdItemFiscal];LookUpFinalize[finalizeLookUpPrdItemFiscal];LookUpDisplayColumns[{\"IdItemFiscal\" : \"Id Item Fiscal\", \"CodItemFiscal\" : \"Código Item\", \"DescItemFiscal\" : \"Descrição Item\"}];LookUpColumns[{\"IdItemFiscal\" : false, \"CodItemFiscal\" : true, \"DescItemFiscal\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ST_SALDO.PRD_ITEM_FISCAL.DESC_ITEM_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#DescItemFiscal#false##120:0##Descrição Item#2#true##::LookUpPrdItemFiscal##false#false#PRD_ITEM_FISCAL#PRD_ITEM_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalSaldo#IQueryable###true#false", EdmKey = "LNF_NOTA_FISCAL_ST_SALDO.PRD_ITEM_FISCAL.DESC_ITEM_FISCAL")]
    	public string DescItemFiscal
    	{
    		// Declared with length 120 and filled from the item lookup's description column. Not
    		// mapped to a column of this table.
    		get
    		{
    			return this._DescItemFiscal;
    		}
    
    		set
    		{
    		    
    			if (this._DescItemFiscal != value)
    			{
    				this.ValidateProperty("DescItemFiscal", value);
    				this.RaiseDataMemberChanging("DescItemFiscal");
    				this._DescItemFiscal = value;
    				this.RaiseDataMemberChanged("DescItemFiscal");
    			}
    		}
    	}	
    	/// <summary>
    	/// Gets or sets the 'ExIdSku' value.
    	/// </summary>
    	[DataMemberAttribute(Name="ExIdSku", EmitDefaultValue=true)]
    	[XmlAttribute]
    	[Editable(true)]
    	[Display(Name="Ex Id Sku", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType = null)]
    	[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ST_SALDO.EX_ID_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LNF_NOTA_FISCAL_ST_SALDO.EX_ID_SKU")]
    	public System.Nullable<int> ExIdSku
    	{
    		// Plain mapped column EX_ID_SKU. The column map does not mark it as a key or a foreign
    		// key.
    		get
    		{
    			return this._ExIdSku;
    		}
    
    		set
    		{
    		    
    			if (this._ExIdSku != value)
    			{
    				this.ValidateProperty("ExIdSku", value);
    				this.RaiseDataMemberChanging("ExIdSku");
    				this._ExIdSku = value;
    				this.RaiseDataMemberChanged("ExIdSku");
    			}
    		}
    	}	
    	/// <summary>
    	/// Gets or sets the 'IdFilialPfj' value.
    	/// </summary>
    	[DataMemberAttribute(Name="IdFilialPfj", EmitDefaultValue=true)]
    	[XmlAttribute]
    	[Editable(true)]
    	[Display(Name="Id Filial Pfj", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType = null)]
    	[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Id Filial Pfj)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"IdFilialPfj\" : \"Id Filial Pfj\", \"CodigoFilial\" : \"Código Filial\", \"NomeFilial\" : \"Nome Filial\"}];LookUpColumns[{\"IdFilialPfj\" : false, \"CodigoFilial\" : true, \"NomeFilial\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ST_SALDO.TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.Nullable<int>#IdFilialPfj#true##10:0##Id Filial Pfj#0#false##::LookUpTbcFilial##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Adm.NF.BV.NotaFiscalSaldo#IQueryable###true#false", EdmKey = "LNF_NOTA_FISCAL_ST_SALDO.TBC_FILIAL.ID_FILIAL_PFJ")]
    	public System.Nullable<int> IdFilialPfj
    	{
    		// Mapped as a foreign key to TBC_FILIAL through ID_FILIAL_PFJ. It is the only branch
    		// field this entity persists.
    		get
    		{
    			return this._IdFilialPfj;
    		}
    
    		set
    		{
    		    
    			if (this._IdFilialPfj != value)
    			{
    				this.ValidateProperty("IdFilialPfj", value);
    				this.RaiseDataMemberChanging("IdFilialPfj");
    				this._IdFilialPfj = value;
    				this.RaiseDataMemberChanged("IdFilialPfj");
    			}
    		}
    	}	
    	/// <summary>
    	/// Gets or sets the 'IdItemFiscal' value.
    	/// </summary>
    	[DataMemberAttribute(Name="IdItemFiscal", EmitDefaultValue=true)]
    	[XmlAttribute]
    	[Editable(true)]
    	[Display(Name="Código Item Fiscal", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType = null)]
    	[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdItemFiscal];LookUpTitle[Seleção de (Código Item Fiscal)];LookUpQuery[executeLookUpPrdItemFiscal];LookUpFinalize[finalizeLookUpPrdItemFiscal];LookUpDisplayColumns[{\"IdItemFiscal\" : \"Id Item Fiscal\", \"CodItemFiscal\" : \"Código Item\", \"DescItemFiscal\" : \"Descrição Item\"}];LookUpColumns[{\"IdItemFiscal\" : false, \"CodItemFiscal\" : true, \"DescItemFiscal\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ST_SALDO.PRD_ITEM_FISCAL.ID_ITEM_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.Nullable<Int32>#IdItemFiscal#true##12:0##Id Item Fiscal#0#false##::LookUpPrdItemFiscal##false#false#PRD_ITEM_FISCAL#PRD_ITEM_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalSaldo#IQueryable###true#false", EdmKey = "LNF_NOTA_FISCAL_ST_SALDO.PRD_ITEM_FISCAL.ID_ITEM_FISCAL")]
    	public System.Nullable<int> IdItemFiscal
    	{
    		// Mapped as a foreign key to PRD_ITEM_FISCAL. In the productive lookup branch, the
    		// value offered for this field comes from EX_ID_ITEM_FISCAL of the SKU table.
    		get
    		{
    			return this._IdItemFiscal;
    		}
    
    		set
    		{
    		    
    			if (this._IdItemFiscal != value)
    			{
    				this.ValidateProperty("IdItemFiscal", value);
    				this.RaiseDataMemberChanging("IdItemFiscal");
    				this._IdItemFiscal = value;
    				this.RaiseDataMemberChanged("IdItemFiscal");
    			}
    		}
    	}	
    	/// <summary>
    	/// Gets or sets the 'IdNotaFiscalItemEntrada' value.
    	/// </summary>
    	[DataMemberAttribute(Name="IdNotaFiscalItemEntrada", EmitDefaultValue=true)]
    	[XmlAttribute]
    	[Editable(true)]
    	[Display(Name="Id Nota Fiscal Item Entrada", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType = null)]
    	[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfNotaFiscalItemEntrada];LookUpTitle[Seleção de (Id Nota Fiscal Item Entrada)];LookUpQuery[executeLookUpLnfNotaFiscalItemEntrada];LookUpFinalize[finalizeLookUpLnfNotaFiscalItemEntrada];LookUpDisplayColumns[{\"IdNotaFiscalItemEntrada\" : \"Id Nota Fiscal Item Entrada\"}];LookUpColumns[{\"IdNotaFiscalItemEntrada\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ST_SALDO.LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.Nullable<long>#IdNotaFiscalItemEntrada#true##0:0##Id Nota Fiscal Item Entrada#0#true##::LookUpLnfNotaFiscalItemEntrada##false#false#LNF_NOTA_FISCAL_ITEM_ENTRADA#LNF_NOTA_FISCAL_ITEM_ENTRADA#Beltaro.Adm.NF.BV.NotaFiscalSaldo#IQueryable###true#false", EdmKey = "LNF_NOTA_FISCAL_ST_SALDO.LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA")]
    	public System.Nullable<long> IdNotaFiscalItemEntrada
    	{
    		// Nullable long, mapped as a foreign key to LNF_NOTA_FISCAL_ITEM_ENTRADA through
    		// ID_NOTA_FISCAL_ITEM_ENTRADA.
    		get
    		{
    			return this._IdNotaFiscalItemEntrada;
    		}
    
    		set
    		{
    		    
    			if (this._IdNotaFiscalItemEntrada != value)
    			{
    				this.ValidateProperty("IdNotaFiscalItemEntrada", value);
    				this.RaiseDataMemberChanging("IdNotaFiscalItemEntrada");
    				this._IdNotaFiscalItemEntrada = value;
    				this.RaiseDataMemberChanged("IdNotaFiscalItemEntrada");
    			}
    		}
    	}	
    	/// <summary>
    	/// Gets or sets the 'IdNotaFiscalStSaldo' value.
    	/// </summary>
    	[DataMemberAttribute(IsRequired = true, Name="IdNotaFiscalStSaldo", EmitDefaultValue=true)]
    	[KeyAttribute()]
    	[XmlAttribute]
    	[Editable(true)]
    	[Display(Name="Id Nota Fiscal St Saldo", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType = null)]
    	[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ST_SALDO.ID_NOTA_FISCAL_ST_SALDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LNF_NOTA_FISCAL_ST_SALDO.ID_NOTA_FISCAL_ST_SALDO")]
    	public int IdNotaFiscalStSaldo
    	{
    		// Entity key: it carries KeyAttribute and is the only entry with IsKey true in the
    		// column map. Changing it after FillDetails leaves loaded children tied to the old
    		// value.
    		get
    		{
    			return this._IdNotaFiscalStSaldo;
    		}
    
    		set
    		{
    		    
    			if (this._IdNotaFiscalStSaldo != value)
    			{
    				this.ValidateProperty("IdNotaFiscalStSaldo", value);
    				this.RaiseDataMemberChanging("IdNotaFiscalStSaldo");
    				this._IdNotaFiscalStSaldo = value;
    				this.RaiseDataMemberChanged("IdNotaFiscalStSaldo");
    			}
    		}
    	}	
    	/// <summary>
    	/// Gets or sets the 'IndicaEntradaManual' value.
    	/// </summary>
    	[DataMemberAttribute(IsRequired = true, Name="IndicaEntradaManual", EmitDefaultValue=true)]
    	[XmlAttribute]
    	[Editable(true)]
    	[Display(Name="Entrada Manual", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType = null)]
    	[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ST_SALDO.INDICA_ENTRADA_MANUAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LNF_NOTA_FISCAL_ST_SALDO.INDICA_ENTRADA_MANUAL")]
    	public bool IndicaEntradaManual
    	{
    		// Required flag mapped to INDICA_ENTRADA_MANUAL. The constructor does not set it, so a
    		// new instance starts with false.
    		get
    		{
    			return this._IndicaEntradaManual;
    		}
    
    		set
    		{
    		    
    			if (this._IndicaEntradaManual != value)
    			{
    				this.ValidateProperty("IndicaEntradaManual", value);
    				this.RaiseDataMemberChanging("IndicaEntradaManual");
    				this._IndicaEntradaManual = value;
    				this.RaiseDataMemberChanged("IndicaEntradaManual");
    			}
    		}
    	}	
    	/// <summary>
    	/// Gets or sets the 'IndicaProdutivo' value.
    	/// </summary>
    	[DataMemberAttribute(IsRequired = true, Name="IndicaProdutivo", EmitDefaultValue=true)]
    	[XmlAttribute]
    	[Editable(true)]
    	[Display(Name="Item Produtivo", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType = null)]
    	[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[true];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[true];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "true")]
    	public bool IndicaProdutivo
    	{
    		// Not mapped to any column. The constructor makes it true by default. The item lookup
    		// reads a filter of the same name to choose between the SKU stock query and
    		// PRD_ITEM_FISCAL.
    		get
    		{
    			return this._IndicaProdutivo;
    		}
    
    		set
    		{
    		    
    			if (this._IndicaProdutivo != value)
    			{
    				this.ValidateProperty("IndicaProdutivo", value);
    				this.RaiseDataMemberChanging("IndicaProdutivo");
    				this._IndicaProdutivo = value;
    				this.RaiseDataMemberChanged("IndicaProdutivo");
    			}
    		}
    	}	
    	/// <summary>
    	/// Gets or sets the 'LxOrigemEntrada' value.
    	/// </summary>
    	[DataMemberAttribute(Name="LxOrigemEntrada", EmitDefaultValue=true)]
    	[XmlAttribute]
    	[Editable(true)]
    	[Display(Name="Origem Entrada", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType = null)]
    	[FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_ORIGEM_ENTRADA];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ST_SALDO.LX_ORIGEM_ENTRADA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LNF_NOTA_FISCAL_ST_SALDO.LX_ORIGEM_ENTRADA")]
    	public System.Nullable<short> LxOrigemEntrada
    	{
    		// Nullable code from the LX_ORIGEM_ENTRADA domain; LxOrigemEntradaName turns it into a
    		// label. Mapped to LX_ORIGEM_ENTRADA.
    		get
    		{
    			return this._LxOrigemEntrada;
    		}
    
    		set
    		{
    		    
    			if (this._LxOrigemEntrada != value)
    			{
    				this.ValidateProperty("LxOrigemEntrada", value);
    				this.RaiseDataMemberChanging("LxOrigemEntrada");
    				this._LxOrigemEntrada = value;
    				this.RaiseDataMemberChanged("LxOrigemEntrada");
    			}
    		}
    	}	
    	/// <summary>
    	/// Gets or sets the 'LxTipoMetodo' value.
    	/// </summary>
    	[DataMemberAttribute(IsRequired = true, Name="LxTipoMetodo", EmitDefaultValue=true)]
    	[XmlAttribute]
    	[Editable(true)]
    	[Display(Name="Método Imposto Retido", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType = null)]
    	[FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_TIPO_METODO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ST_SALDO.LX_TIPO_METODO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LNF_NOTA_FISCAL_ST_SALDO.LX_TIPO_METODO")]
    	public short LxTipoMetodo
    	{
    		// Required short from the LX_TIPO_METODO domain, mapped to LX_TIPO_METODO. The
    		// integration key built in OnSavingChanges does not read this value.
    		get
    		{
    			return this._LxTipoMetodo;
    		}
    
    		set
    		{
    		    
    			if (this._LxTipoMetodo != value)
    			{
    				this.ValidateProperty("LxTipoMetodo", value);
    				this.RaiseDataMemberChanging("LxTipoMetodo");
    				this._LxTipoMetodo = value;
    				this.RaiseDataMemberChanged("LxTipoMetodo");
    			}
    		}
    	}	
    	/// <summary>
    	/// Gets or sets the 'NomeFilial' value.
    	/// </summary>
    	[DataMemberAttribute(Name="NomeFilial", EmitDefaultValue=true)]
    	[XmlAttribute]
    	[Editable(true)]
    	[BeltaroStringLength(60)]
    	[Display(Name="Nome Filial", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType = null)]
    	[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Nome Filial)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"IdFilialPfj\" : \"Id Filial Pfj\", \"CodigoFilial\" : \"Código Filial\", \"NomeFilial\" : \"Nome Filial\"}];LookUpColumns[{\"IdFilialPfj\" : false, \"CodigoFilial\" : true, \"NomeFilial\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ST_SALDO.TBC_FILIAL.NOME_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"string#NomeFilial#false##60:0##Nome Filial#2#true##::LookUpTbcFilial##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Adm.NF.BV.NotaFiscalSaldo#IQueryable###true#false", EdmKey = "LNF_NOTA_FISCAL_ST_SALDO.TBC_FILIAL.NOME_FILIAL")]
    	public string NomeFilial
    	{
    		// Display name of the branch from the lookup. Not mapped to a column.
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
    	/// <summary>
    	/// Gets or sets the 'QtdeOriginal' value.
    	/// </summary>
    	[DataMemberAttribute(IsRequired = true, Name="QtdeOriginal", EmitDefaultValue=true)]
    	[XmlAttribute]
    	[Editable(true)]
    	[Display(Name="Qtd. Original", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType = null)]
    	[FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ST_SALDO.QTDE_ORIGINAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LNF_NOTA_FISCAL_ST_SALDO.QTDE_ORIGINAL")]
    	public decimal QtdeOriginal
    	{
    		// Declared with Precision 15:5 and N5 format, mapped to QTDE_ORIGINAL. Together with
    		// QtdeSaldo it records the starting and remaining quantity.
    		get
    		{
    			return this._QtdeOriginal;
    		}
    
    		set
    		{
    		    
    			if (this._QtdeOriginal != value)
    			{
    				this.ValidateProperty("QtdeOriginal", value);
    				this.RaiseDataMemberChanging("QtdeOriginal");
    				this._QtdeOriginal = value;
    				this.RaiseDataMemberChanged("QtdeOriginal");
    			}
    		}
    	}	
    	/// <summary>
    	/// Gets or sets the 'QtdeSaldo' value.
    	/// </summary>
    	[DataMemberAttribute(IsRequired = true, Name="QtdeSaldo", EmitDefaultValue=true)]
    	[XmlAttribute]
    	[Editable(true)]
    	[Display(Name="Quantidade Saldo", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType = null)]
    	[FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ST_SALDO.QTDE_SALDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LNF_NOTA_FISCAL_ST_SALDO.QTDE_SALDO")]
    	public decimal QtdeSaldo
    	{
    		// Remaining quantity, mapped to QTDE_SALDO with the same precision as QtdeOriginal.
    		// Nothing in this class keeps it at or below QtdeOriginal.
    		get
    		{
    			return this._QtdeSaldo;
    		}
    
    		set
    		{
    		    
    			if (this._QtdeSaldo != value)
    			{
    				this.ValidateProperty("QtdeSaldo", value);
    				this.RaiseDataMemberChanging("QtdeSaldo");
    				this._QtdeSaldo = value;
    				this.RaiseDataMemberChanged("QtdeSaldo");
    			}
    		}
    	}	
    	/// <summary>
    	/// Gets or sets the 'ValorBcUnitariaFcpSt' value.
    	/// </summary>
    	[DataMemberAttribute(Name="ValorBcUnitariaFcpSt", EmitDefaultValue=true)]
    	[XmlAttribute]
    	[Editable(true)]
    	[Display(Name="Base Cálculo Unitária FCP ST", Description="", Order=17, AutoGenerateField=true, GroupName="", ResourceType = null)]
    	[FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ST_SALDO.VALOR_BC_UNITARIA_FCP_ST];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LNF_NOTA_FISCAL_ST_SALDO.VALOR_BC_UNITARIA_FCP_ST")]
    	public System.Nullable<decimal> ValorBcUnitariaFcpSt
    	{
    		// Unit FCP ST calculation base, mapped to VALOR_BC_UNITARIA_FCP_ST with precision
    		// 15:5.
    		get
    		{
    			return this._ValorBcUnitariaFcpSt;
    		}
    
    		set
    		{
    		    
    			if (this._ValorBcUnitariaFcpSt != value)
    			{
    				this.ValidateProperty("ValorBcUnitariaFcpSt", value);
    				this.RaiseDataMemberChanging("ValorBcUnitariaFcpSt");
    				this._ValorBcUnitariaFcpSt = value;
    				this.RaiseDataMemberChanged("ValorBcUnitariaFcpSt");
    			}
    		}
    	}	
    	/// <summary>
    	/// Gets or sets the 'ValorBcUnitariaIcmsSt' value.
    	/// </summary>
    	[DataMemberAttribute(Name="ValorBcUnitariaIcmsSt", EmitDefaultValue=true)]
    	[XmlAttribute]
    	[Editable(true)]
    	[Display(Name="Base Cálculo Unitária ICMS ST", Description="", Order=18, AutoGenerateField=true, GroupName="", ResourceType = null)]
    	[FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ST_SALDO.VALOR_BC_UNITARIA_ICMS_ST];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LNF_NOTA_FISCAL_ST_SALDO.VALOR_BC_UNITARIA_ICMS_ST")]
    	public System.Nullable<decimal> ValorBcUnitariaIcmsSt
    	{
    		// Unit ICMS ST calculation base, mapped to VALOR_BC_UNITARIA_ICMS_ST with precision
    		// 15:5.
    		get
    		{
    			return this._ValorBcUnitariaIcmsSt;
    		}
    
    		set
    		{
    		    
    			if (this._ValorBcUnitariaIcmsSt != value)
    			{
    				this.ValidateProperty("ValorBcUnitariaIcmsSt", value);
    				this.RaiseDataMemberChanging("ValorBcUnitariaIcmsSt");
    				this._ValorBcUnitariaIcmsSt = value;
    				this.RaiseDataMemberChanged("ValorBcUnitariaIcmsSt");
    			}
    		}
    	}	
    	/// <summary>
    	/// Gets or sets the 'ValorUnIcmsSubstituto' value.
    	/// </summary>
    	[DataMemberAttribute(Name="ValorUnIcmsSubstituto", EmitDefaultValue=true)]
    	[XmlAttribute]
    	[Editable(true)]
    	[Display(Name="Valor Unitário ICMS Substituto", Description="", Order=21, AutoGenerateField=true, GroupName="", ResourceType = null)]
    	[FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ST_SALDO.VALOR_UN_ICMS_SUBSTITUTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LNF_NOTA_FISCAL_ST_SALDO.VALOR_UN_ICMS_SUBSTITUTO")]
    	public System.Nullable<decimal> ValorUnIcmsSubstituto
    	{
    		// Mapped to VALOR_UN_ICMS_SUBSTITUTO. Its display Order of 21 is shared with
    		// ValorUnitarioFcpSt.
    		get
    		{
    			return this._ValorUnIcmsSubstituto;
    		}
    
    		set
    		{
    		    
    			if (this._ValorUnIcmsSubstituto != value)
    			{
    				this.ValidateProperty("ValorUnIcmsSubstituto", value);
    				this.RaiseDataMemberChanging("ValorUnIcmsSubstituto");
    				this._ValorUnIcmsSubstituto = value;
    				this.RaiseDataMemberChanged("ValorUnIcmsSubstituto");
    			}
    		}
    	}	
    	/// <summary>
    	/// Gets or sets the 'ValorUnitarioFcpSt' value.
    	/// </summary>
    	[DataMemberAttribute(Name="ValorUnitarioFcpSt", EmitDefaultValue=true)]
    	[XmlAttribute]
    	[Editable(true)]
    	[Display(Name="Valor Unitário FCP ST", Description="", Order=21, AutoGenerateField=true, GroupName="", ResourceType = null)]
    	[FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ST_SALDO.VALOR_UNITARIO_FCP_ST];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LNF_NOTA_FISCAL_ST_SALDO.VALOR_UNITARIO_FCP_ST")]
    	public System.Nullable<decimal> ValorUnitarioFcpSt
    	{
    		// Unit FCP ST value, mapped to VALOR_UNITARIO_FCP_ST.
    		get
    		{
    			return this._ValorUnitarioFcpSt;
    		}
    
    		set
    		{
    		    
    			if (this._ValorUnitarioFcpSt != value)
    			{
    				this.ValidateProperty("ValorUnitarioFcpSt", value);
    				this.RaiseDataMemberChanging("ValorUnitarioFcpSt");
    				this._ValorUnitarioFcpSt = value;
    				this.RaiseDataMemberChanged("ValorUnitarioFcpSt");
    			}
    		}
    	}	
    	/// <summary>
    	/// Gets or sets the 'ValorUnitarioIcmsSt' value.
    	/// </summary>
    	[DataMemberAttribute(Name="ValorUnitarioIcmsSt", EmitDefaultValue=true)]
    	[XmlAttribute]
    	[Editable(true)]
    	[Display(Name="Valor Unitário ICMS ST", Description="", Order=22, AutoGenerateField=true, GroupName="", ResourceType = null)]
    	[FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ST_SALDO.VALOR_UNITARIO_ICMS_ST];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LNF_NOTA_FISCAL_ST_SALDO.VALOR_UNITARIO_ICMS_ST")]
    	public System.Nullable<decimal> ValorUnitarioIcmsSt
    	{
    		// Unit ICMS ST value, mapped to VALOR_UNITARIO_ICMS_ST, with precision 15:5 like the
    		// other unit values.
    		get
    		{
    			return this._ValorUnitarioIcmsSt;
    		}
    
    		set
    		{
    		    
    			if (this._ValorUnitarioIcmsSt != value)
    			{
    				this.ValidateProperty("ValorUnitarioIcmsSt", value);
    				this.RaiseDataMemberChanging("ValorUnitarioIcmsSt");
    				this._ValorUnitarioIcmsSt = value;
    				this.RaiseDataMemberChanged("ValorUnitarioIcmsSt");
    			}
    		}
    	}	
    	// The association matches children to this parent on IdNotaFiscalStSaldo at both ends.
    	// This property is excluded from the column map because it holds rows of another entity,
    	// not a column.
    	[XmlIgnore()]

		[XmlAttribute()]

		[Include()]

		[Composition()]

		[Display(AutoGenerateField=false)]

		[SoapIgnore()]

		[Association("FK_LnfNotaFiscalStSaldo_LnfNotaFiscalStSaldoEntrada", "IdNotaFiscalStSaldo", "IdNotaFiscalStSaldo", IsForeignKey=false)]

		[DataMemberAttribute(Name="LnfNotaFiscalStSaldoEntradaList", EmitDefaultValue=true)]
			
    	public IEnumerable<LnfNotaFiscalStSaldoEntrada> LnfNotaFiscalStSaldoEntradaList
    	{
    	    // Replaces null with an empty List on first read without raising any event. After
    	    // ResetDetails, the next read therefore gives an empty list, not null.
    	    get
    		{
    	        if (this._LnfNotaFiscalStSaldoEntradaList == null)
    	            this._LnfNotaFiscalStSaldoEntradaList = new List<LnfNotaFiscalStSaldoEntrada>();
    	        return this._LnfNotaFiscalStSaldoEntradaList;
    		} 
            set
            {
                // Compares references, not contents. Unlike the scalar setters, it skips
                // ValidateProperty and DataMemberChanging and raises only PropertyChanged.
                if (this._LnfNotaFiscalStSaldoEntradaList != value)
                {
                    this._LnfNotaFiscalStSaldoEntradaList = value;
                    this.RaisePropertyChanged("LnfNotaFiscalStSaldoEntradaList");
                }
            }
    	}
    	#endregion
    	#region Mapping Methods
    	/// <summary>
    	/// Sobrecarga o metodo de criar mapeamento para acrecentar Mapeamentos de Propriedades.
    	/// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the maps produced by the base class and adds this entity's property
            // mappings to them.
            var edmEntityMapList = base.CreateMetaDataMaps();
            // Looks for the map whose qualified set name is
            // "BeltaroAdministrativo.LNF_NOTA_FISCAL_ST_SALDO"; FirstOrDefault yields null when
            // the base list has none.
            var edmEntityMap = edmEntityMapList.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_ST_SALDO").FirstOrDefault();
            if (edmEntityMap == null)
            {
                // A missing map is created with CheckExistence false and the generated
                // LNF_NOTA_FISCAL_ST_SALDO type, then added to the list so the entries below have
                // somewhere to go.
                edmEntityMap = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_ST_SALDO), QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ST_SALDO" };
                edmEntityMapList.Add(edmEntityMap);
            }
            // Each entry pairs a property (Source) with a column (Target). Eighteen properties are
            // listed. Cnpj, CodigoFilial, CodItemFiscal, DescItemFiscal, IndicaProdutivo and
            // NomeFilial are absent, so no column is written from them through this map.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey="LNF_NOTA_FISCAL_ST_SALDO.EX_ID_SKU", Source="ExIdSku", Target="EX_ID_SKU", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroAdministrativo.LNF_NOTA_FISCAL_ST_SALDO", RelationPropertyName="LNF_NOTA_FISCAL_ST_SALDO" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey="LNF_NOTA_FISCAL_ST_SALDO.QTDE_SALDO", Source="QtdeSaldo", Target="QTDE_SALDO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroAdministrativo.LNF_NOTA_FISCAL_ST_SALDO", RelationPropertyName="LNF_NOTA_FISCAL_ST_SALDO" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey="LNF_NOTA_FISCAL_ST_SALDO.ALIQUOTA_ST", Source="AliquotaSt", Target="ALIQUOTA_ST", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroAdministrativo.LNF_NOTA_FISCAL_ST_SALDO", RelationPropertyName="LNF_NOTA_FISCAL_ST_SALDO" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey="LNF_NOTA_FISCAL_ST_SALDO.QTDE_ORIGINAL", Source="QtdeOriginal", Target="QTDE_ORIGINAL", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroAdministrativo.LNF_NOTA_FISCAL_ST_SALDO", RelationPropertyName="LNF_NOTA_FISCAL_ST_SALDO" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey="LNF_NOTA_FISCAL_ST_SALDO.LX_TIPO_METODO", Source="LxTipoMetodo", Target="LX_TIPO_METODO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroAdministrativo.LNF_NOTA_FISCAL_ST_SALDO", RelationPropertyName="LNF_NOTA_FISCAL_ST_SALDO" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey="LNF_NOTA_FISCAL_ST_SALDO.ALIQUOTA_FCP_ST", Source="AliquotaFcpSt", Target="ALIQUOTA_FCP_ST", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroAdministrativo.LNF_NOTA_FISCAL_ST_SALDO", RelationPropertyName="LNF_NOTA_FISCAL_ST_SALDO" });
            // COD_ITEM_FISCAL is fed from CodItemFiscalMain, not from the lookup field
            // CodItemFiscal.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey="LNF_NOTA_FISCAL_ST_SALDO.COD_ITEM_FISCAL", Source="CodItemFiscalMain", Target="COD_ITEM_FISCAL", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroAdministrativo.LNF_NOTA_FISCAL_ST_SALDO", RelationPropertyName="LNF_NOTA_FISCAL_ST_SALDO" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey="LNF_NOTA_FISCAL_ST_SALDO.LX_ORIGEM_ENTRADA", Source="LxOrigemEntrada", Target="LX_ORIGEM_ENTRADA", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroAdministrativo.LNF_NOTA_FISCAL_ST_SALDO", RelationPropertyName="LNF_NOTA_FISCAL_ST_SALDO" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey="LNF_NOTA_FISCAL_ST_SALDO.INDICA_ENTRADA_MANUAL", Source="IndicaEntradaManual", Target="INDICA_ENTRADA_MANUAL", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroAdministrativo.LNF_NOTA_FISCAL_ST_SALDO", RelationPropertyName="LNF_NOTA_FISCAL_ST_SALDO" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey="LNF_NOTA_FISCAL_ST_SALDO.VALOR_UNITARIO_FCP_ST", Source="ValorUnitarioFcpSt", Target="VALOR_UNITARIO_FCP_ST", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroAdministrativo.LNF_NOTA_FISCAL_ST_SALDO", RelationPropertyName="LNF_NOTA_FISCAL_ST_SALDO" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey="LNF_NOTA_FISCAL_ST_SALDO.VALOR_UNITARIO_ICMS_ST", Source="ValorUnitarioIcmsSt", Target="VALOR_UNITARIO_ICMS_ST", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroAdministrativo.LNF_NOTA_FISCAL_ST_SALDO", RelationPropertyName="LNF_NOTA_FISCAL_ST_SALDO" });
            // The only entry with IsKey true. The three IsFK entries that follow point
            // QualifiedEntitySetName and RelationPropertyName at the related set instead of this
            // table.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey="LNF_NOTA_FISCAL_ST_SALDO.ID_NOTA_FISCAL_ST_SALDO", Source="IdNotaFiscalStSaldo", Target="ID_NOTA_FISCAL_ST_SALDO", TargetKeyName = "", NoUpdatable=false, IsKey=true, IsFK=false, QualifiedEntitySetName="BeltaroAdministrativo.LNF_NOTA_FISCAL_ST_SALDO", RelationPropertyName="LNF_NOTA_FISCAL_ST_SALDO" });
            // Foreign-key entries carry the related set name (here TBC_FILIAL), while their EdmKey
            // keeps the path through this table.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey="LNF_NOTA_FISCAL_ST_SALDO.TBC_FILIAL.ID_FILIAL_PFJ", Source="IdFilialPfj", Target="ID_FILIAL_PFJ", TargetKeyName = "", NoUpdatable=false, IsKey=false, IsFK=true, QualifiedEntitySetName="BeltaroAdministrativo.TBC_FILIAL", RelationPropertyName="TBC_FILIAL" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey="LNF_NOTA_FISCAL_ST_SALDO.VALOR_BC_UNITARIA_FCP_ST", Source="ValorBcUnitariaFcpSt", Target="VALOR_BC_UNITARIA_FCP_ST", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroAdministrativo.LNF_NOTA_FISCAL_ST_SALDO", RelationPropertyName="LNF_NOTA_FISCAL_ST_SALDO" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey="LNF_NOTA_FISCAL_ST_SALDO.VALOR_UN_ICMS_SUBSTITUTO", Source="ValorUnIcmsSubstituto", Target="VALOR_UN_ICMS_SUBSTITUTO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroAdministrativo.LNF_NOTA_FISCAL_ST_SALDO", RelationPropertyName="LNF_NOTA_FISCAL_ST_SALDO" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey="LNF_NOTA_FISCAL_ST_SALDO.VALOR_BC_UNITARIA_ICMS_ST", Source="ValorBcUnitariaIcmsSt", Target="VALOR_BC_UNITARIA_ICMS_ST", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroAdministrativo.LNF_NOTA_FISCAL_ST_SALDO", RelationPropertyName="LNF_NOTA_FISCAL_ST_SALDO" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey="LNF_NOTA_FISCAL_ST_SALDO.PRD_ITEM_FISCAL.ID_ITEM_FISCAL", Source="IdItemFiscal", Target="ID_ITEM_FISCAL", TargetKeyName = "", NoUpdatable=false, IsKey=false, IsFK=true, QualifiedEntitySetName="BeltaroAdministrativo.PRD_ITEM_FISCAL", RelationPropertyName="PRD_ITEM_FISCAL" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey="LNF_NOTA_FISCAL_ST_SALDO.LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA", Source="IdNotaFiscalItemEntrada", Target="ID_NOTA_FISCAL_ITEM_ENTRADA", TargetKeyName = "", NoUpdatable=false, IsKey=false, IsFK=true, QualifiedEntitySetName="BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA", RelationPropertyName="LNF_NOTA_FISCAL_ITEM_ENTRADA" });
            
            // Returns the base list, which now holds this entity's map with its property entries
            // appended.
            return edmEntityMapList;
        }
    	#endregion
    	#region Domain Enum Retrieve Methods
    	
        /// <summary>
        /// Retorna os tipos de valor "LX_ORIGEM_ENTRADA"
        /// </summary>
        /// <returns> Tipos do valores. </returns>
         public Dictionary<string, string> GetLxOrigemEntradaValues()
         {
            // The returned dictionary is keyed by the string form of the domain code. The label
            // getters below look codes up by that string.
            return Beltaro.Adm.NF.BV.Domains.LX_ORIGEM_ENTRADA.GetValues();
         } 
    
     	#endregion
    
     	#region ExtendedProperties				

    	/// <summary>
    	/// Gets the 'LxOrigemEntradaName' value.
    	/// </summary>
    	[DataMemberAttribute(IsRequired = false, Name="LxOrigemEntradaName", EmitDefaultValue=true)]
    	[XmlAttribute]
    	[Editable(false)]
    	[Display(Name="Origem Entrada", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType = null)]
    	[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "")]
    	public string LxOrigemEntradaName
    	{
    		get
    		{
                // A null code gives an empty label without consulting the domain dictionary.
                if(this.LxOrigemEntrada.IsNull())
                {
                    this._lxOrigemEntradaName = string.Empty;
                }
                else
                {
                    // The short is turned into text for the lookup; for example, 2 becomes "2",
                    // and the label is the dictionary entry for "2", or empty when no such key
                    // exists.
                    var value = this.LxOrigemEntrada.ToString();
                    var dictionary = this.GetLxOrigemEntradaValues();
                    var result = dictionary.ContainsKey(value) ? dictionary[value] : string.Empty;
                    // The field always ends up equal to result, so the getter's return value
                    // depends only on LxOrigemEntrada.
                    if(result != this._lxOrigemEntradaName) this._lxOrigemEntradaName = result;
                }
                
                return this._lxOrigemEntradaName;
    		}

    		set
    		{
                
    			// A value stored here is replaced on the next read, since the getter recomputes
    			// the label every time.
    			this._lxOrigemEntradaName = value;

    		}
    	}
        /// <summary>
        /// Retorna os tipos de valor "LX_TIPO_METODO"
        /// </summary>
        /// <returns> Tipos do valores. </returns>
         public Dictionary<string, string> GetLxTipoMetodoValues()
         {
            // Same shape as GetLxOrigemEntradaValues, but for the LX_TIPO_METODO domain.
            return Beltaro.Adm.NF.BV.Domains.LX_TIPO_METODO.GetValues();
         } 
    
    	/// <summary>
    	/// Gets the 'LxTipoMetodoName' value.
    	/// </summary>
    	[DataMemberAttribute(IsRequired = false, Name="LxTipoMetodoName", EmitDefaultValue=true)]
    	[XmlAttribute]
    	[Editable(false)]
    	[Display(Name="Método Imposto Retido", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType = null)]
    	[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "")]
    	public string LxTipoMetodoName
    	{
    		get
    		{
                // LxTipoMetodo is a non-nullable short, so its string form is what normally
                // reaches the dictionary lookup below.
                if(this.LxTipoMetodo.IsNull())
                {
                    this._lxTipoMetodoName = string.Empty;
                }
                else
                {
                    // For example, a code of 3 is looked up as "3"; an unknown code yields an
                    // empty label rather than an error.
                    var value = this.LxTipoMetodo.ToString();
                    var dictionary = this.GetLxTipoMetodoValues();
                    var result = dictionary.ContainsKey(value) ? dictionary[value] : string.Empty;
                    // As with the origin label, the field is left equal to result, so a value
                    // assigned through the setter does not survive the next read.
                    if(result != this._lxTipoMetodoName) this._lxTipoMetodoName = result;
                }
                
                return this._lxTipoMetodoName;
    		}

    		set
    		{
                
    			this._lxTipoMetodoName = value;

    		}
    	}
     	#endregion
    
     	#region Lookup handles
        // Replaces searchDefinition with the item lookup query. It reads four values from
        // entitySearch and removes two of them from it, then builds either a raw SQL stock query
        // for one branch or an Entity Framework query over PRD_ITEM_FISCAL. Finally it keeps only
        // items whose LxTipoItemFiscal matches the chosen kind. The caller's entitySearch object
        // is modified.
        public static void OnLookingUpLookUpPrdItemFiscal(ref IQueryable<LookUpPrdItemFiscal> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            // With no IndicaProdutivo filter, the lookup takes the PRD_ITEM_FISCAL branch and
            // keeps non-productive items.
            bool indicaProdutivo = false;
            // Both domain values are converted to byte once, so the final Where compares against
            // plain constants.
            byte lxProdutivo = Convert.ToByte(Beltaro.Adm.NF.BV.Domains.LX_TIPO_ITEM_FISCAL.Produtivo.Value), lxNaoProdutivo = Convert.ToByte(Beltaro.Adm.NF.BV.Domains.LX_TIPO_ITEM_FISCAL.NaoProdutivo.Value);
            string codigoFilial = string.Empty, codItemFiscal = string.Empty, descItemFiscal = string.Empty;
            // Convert.ToBoolean accepts "true" or "false" in any letter case; other text such as
            // "1" throws FormatException.
            if (!entitySearch.GetExpressionValue("IndicaProdutivo").IsNullOrEmpty()) indicaProdutivo = Convert.ToBoolean(entitySearch.GetExpressionValue("IndicaProdutivo").ToString());
            // The code and description filters are copied out here but left in entitySearch, so in
            // the PRD_ITEM_FISCAL branch they also take part in the generated query.
            if (!entitySearch.GetExpressionValue("CodItemFiscal").IsNullOrEmpty()) codItemFiscal = entitySearch.GetExpressionValue("CodItemFiscal").ToString();
            if (!entitySearch.GetExpressionValue("DescItemFiscal").IsNullOrEmpty()) descItemFiscal = entitySearch.GetExpressionValue("DescItemFiscal").ToString();
            if (!entitySearch.GetExpressionValue("CodigoFilial").IsNullOrEmpty()) codigoFilial = entitySearch.GetExpressionValue("CodigoFilial").ToString();

            string query = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // IndicaProdutivo and CodigoFilial are used directly by this method. Removing them
            // keeps them out of the expressions translated against LookUpPrdItemFiscal below.
            MethodsEntitySearch.ExcludedPropertiesEntitySearch(entitySearch, new List<string>() { "IndicaProdutivo" });
            MethodsEntitySearch.ExcludedPropertiesEntitySearch(entitySearch, new List<string>() { "CodigoFilial" });

            // When no expressions remain, no query text is produced and the fallback below
            // applies.
            if (entitySearch.Expressions.Count > 0)
            {
                var eSearchList = new List<EntitySearch>();
                eSearchList.Add(entitySearch);

                // Property names in the expressions are swapped for their filter data keys on
                // LookUpPrdItemFiscal, and the query is generated with "it" as the row prefix.
                var eSearchListAux = EntitySearch.ReplaceFieldToFilterDataKey(eSearchList, typeof(LookUpPrdItemFiscal), true);
                eSearchListAux.GetEntityQueryExpression(ref query, parameters, prefix: "it");
            }

            // "true" makes Where accept every row when no filter produced any text.
            if (query.IsNullOrEmpty())
                query = "true";

            // The productive branch needs a branch code and queries SKU stock; the other branch
            // queries PRD_ITEM_FISCAL with the generated query.
            if (indicaProdutivo)
            {
                string sqlCommand = "";
                // Without a branch code, the productive lookup throws an Exception with the
                // message shown below instead of returning items.
                if (!codigoFilial.IsNullOrEmpty())
                {
                    List<SqlParameter> sqlParameters = new List<SqlParameter>();
                    // Trailing spaces are removed from the branch code before it is compared with
                    // CODIGO_PFJ; for example, "001  " is sent as "001".
                    sqlParameters.Add(new SqlParameter("@codigoFilial", codigoFilial.TrimEnd()));
                    // Selects SKU products that have a balance row in a deposit of a store of the
                    // chosen branch; the PFJ row must match the code and have INDICA_FILIAL = 1. A
                    // product yields one row per matching balance row, so a SKU with balances in
                    // two deposits of that branch appears twice. Every row carries the same
                    // constant LxTipoItemFiscal, so the final filter keeps all rows or none.
                    sqlCommand = "SELECT EX_ID_ITEM_FISCAL AS IdItemFiscal, " +
                                 "COD_ITEM_FISCAL AS CodItemFiscal, " +
                                 "DESC_ITEM_FISCAL AS DescItemFiscal, " +
                                 "CONVERT(tinyint, 2) AS LxTipoItemFiscal " +
                                 "FROM LX_PRD.PRD_SKU_PRODUTO AS PROD(NOLOCK) " +
                                 "JOIN LX_TBC.TBC_PFJ AS PFJ(NOLOCK) " +
                                 "  ON PFJ.CODIGO_PFJ = @codigoFilial AND PFJ.INDICA_FILIAL = 1 " +
                                 "JOIN LX_TBC.TBC_FILIAL AS FILIAL(NOLOCK) " +
                                 "  ON PFJ.ID_PFJ = FILIAL.ID_FILIAL_PFJ " +
                                 "JOIN LX_LJV.LJV_LOJA AS LOJA(NOLOCK) " +
                                 "  ON FILIAL.ID_FILIAL_PFJ = LOJA.ID_FILIAL_PFJ " +
                                 "JOIN LX_STK.STK_DEPOSITO AS DEP(NOLOCK) " +
                                 "  ON DEP.ID_LOJA = LOJA.ID_LOJA " +
                                 "JOIN LX_STK.STK_SALDO_SKU AS SALDO(NOLOCK) " +
                                 "  ON SALDO.ID_STK_DEPOSITO = DEP.ID_STK_DEPOSITO AND SALDO.ID_SKU = PROD.ID_SKU " +
                                 "WHERE 1 = 1 ";

                    // Code and description are matched as substrings of COD_SKU and DESC_SKU
                    // through parameters; for example, "AB" matches a SKU code "XABY". The query
                    // string built above is not applied in this branch.
                    if (!string.IsNullOrEmpty(codItemFiscal))
                    {
                        sqlCommand += "AND COD_SKU Like '%' + @codItemFiscal + '%' ";
                        sqlParameters.Add(new SqlParameter("@codItemFiscal", codItemFiscal));
                    }
                    if (!string.IsNullOrEmpty(descItemFiscal))
                    {
                        sqlCommand += "AND DESC_SKU Like '%' + @descItemFiscal + '%' ";
                        sqlParameters.Add(new SqlParameter("@descItemFiscal", descItemFiscal));
                    }

                    // This branch reads through a configuration EDM context rather than the
                    // administrative one used in the other branch.
                    var context = new Beltaro.Adm.Configuracao.BM.BeltaroAdmConfiguracao();
                    // Database.SqlQuery returns an enumerable raw result. After AsQueryable, the
                    // Select and the LxTipoItemFiscal filter run in memory over the fetched rows
                    // instead of being sent to the database.
                    searchDefinition = context.Database.SqlQuery<LookUpPrdItemFiscal>(sqlCommand, sqlParameters.ToArray()).AsQueryable().Select(entity => new LookUpPrdItemFiscal()
                    {
                        IdItemFiscal = entity.IdItemFiscal,
                        CodItemFiscal = entity.CodItemFiscal,
                        DescItemFiscal = entity.DescItemFiscal,
                        LxTipoItemFiscal = entity.LxTipoItemFiscal
                    }); ;
                }
                else
                    throw new Exception("Para a consulta de itens produtivos preencha o filtro da filial!");
            }
            else
            {
                // The non-productive branch composes onto the PRD_ITEM_FISCAL set, so the
                // generated query and the final type filter form part of the query sent to the
                // database.
                BeltaroAdministrativo context = new BeltaroAdministrativo();
                // The parameters created while generating the query are passed along with it, so
                // filter values travel as parameters rather than inside the query text.
                searchDefinition = context.PRD_ITEM_FISCAL.Where(query, parameters.ToArray()).Select(entity => new LookUpPrdItemFiscal()
                {
                    IdItemFiscal = entity.ID_ITEM_FISCAL,
                    CodItemFiscal = entity.COD_ITEM_FISCAL,
                    DescItemFiscal = entity.DESC_ITEM_FISCAL,
                    LxTipoItemFiscal = entity.LX_TIPO_ITEM_FISCAL
                }); ;
            }

            // Applied after either branch. Items are kept only when LxTipoItemFiscal equals the
            // productive or the non-productive domain value, according to the flag read at the
            // start.
            if (indicaProdutivo)
                searchDefinition = searchDefinition.Where(i => i.LxTipoItemFiscal == lxProdutivo);
            else
                searchDefinition = searchDefinition.Where(i => i.LxTipoItemFiscal == lxNaoProdutivo);
        }
    	#endregion

        /// <summary>
        /// Implementa a logica a ser executada quando OnSavingChanges for chamado.
        /// </summary>
        public void OnSavingChanges(NotaFiscalSaldoDomainService context, ChangeOperation changeOperation)
        {
            // Only inserts add an integration row; updates and deletes pass through this method
            // without effect.
            if (changeOperation == ChangeOperation.Insert)
            {
                // The integration row is added to the EDM that the domain service returns. This
                // method itself does not save it.
                var beltaroAdministrativo = context.GetEDM();

                // Each new integration row starts in the NaoIntegrado status of
                // LX_STATUS_INTEGRACAO_FISCAL.
                short lxNaoIntegrado = Convert.ToInt16(Beltaro.Adm.NF.BV.Domains.LX_STATUS_INTEGRACAO_FISCAL.NaoIntegrado.Value);

                // CHAVE_EXTERNA joins the trimmed item code, the trimmed branch code and the Medio
                // method value with underscores; for example, "ABC  " and "001 " with Medio
                // converting to m give "ABC_001_m". TrimEnd is called on both codes, so they must
                // be non-null when an insert is saved, or a NullReferenceException is thrown.
                var lnfNotaFiscalStSaldoIntegracao = new LNF_NOTA_FISCAL_ST_SALDO_INTEGRACAO
                {
                    ID_NOTA_FISCAL_ST_SALDO = this.IdNotaFiscalStSaldo,
                    LX_STATUS_INTEGRACAO_FISCAL = lxNaoIntegrado,
                    CHAVE_EXTERNA = this.CodItemFiscal.TrimEnd() + "_" + this.CodigoFilial.TrimEnd() + "_" + Convert.ToInt16(Beltaro.Adm.NF.BV.Domains.LX_TIPO_METODO.Medio.Value).ToString()
                };

                // The row is only added to the set here; it reaches the database when that EDM is
                // saved elsewhere.
                beltaroAdministrativo.LNF_NOTA_FISCAL_ST_SALDO_INTEGRACAO.Add(lnfNotaFiscalStSaldoIntegracao);
            }
        }

        /// <summary>
        /// Implementa a logica a ser executada quando OnSavedChanges for chamado.
        /// </summary>
        public void OnSavedChanges(NotaFiscalSaldoDomainService context, ChangeOperation changeOperation)
        {            
        }
    }
}
