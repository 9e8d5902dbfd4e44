/*
 * StkColetaItem is one read-only row of a collection (coleta): the SKU code and description, the
 * counted quantity, the balance, the difference and a barcode. Each scalar setter acts only when
 * the value changes, validating the value and then raising changing and changed notifications
 * around the field write. LoadParent queries the domain service for the parent StkColeta whose
 * IdColeta matches this item's. CreateMetaDataMaps tells the data layer which of these properties
 * map to columns of the STK_COLETA_ITEM entity set. EntityUniqueKey creates a Guid on first read,
 * so every instance has a key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens
{
	// The publication view marks the class as not updatable and keys it on EntityUniqueKey rather
	// than on IdColeta or IdSku. The FunctionalPoint string also declares ReadOnly[true],
	// STK_COLETA as parent entity and the joined entities that the filter keys below refer to.
	[Serializable()]
	[BeltaroPublicationView(PrimaryKeys = "StkColetaItem.EntityUniqueKey", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Coletas];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[true];Entities[PRD_SKU_PRODUTO:IdSku];SubQueryInfo[Select 1 From #ParentAlias#.STK_COLETA_ITEM_LISTA as #Alias#];EdmEntityName[STK_COLETA_ITEM];EntityRelations[STK_COLETA(STK_COLETA)#STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#LCF_FINALIDADE(LCF_FINALIDADE)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LJV_LOJA(LJV_LOJA)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#TBC_TRANSPORTADORA(TBC_TRANSPORTADORA)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#CRM_PFJ(CRM_PFJ)#STK_INVENTARIO_SETOR(STK_INVENTARIO_SETOR)#STK_ROMANEIO_AJUSTE(STK_ROMANEIO_AJUSTE)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO_VARIANTE(PRD_ARTIGO_VARIANTE)#PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_GRUPO_CLASSE(PRD_GRUPO_CLASSE)#PRD_MERCADOLOGICO_GRUPO(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO_GRUPO)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#ATRIBUTO_08(TCS_ATRIBUTO)#ATRIBUTO_05(TCS_ATRIBUTO)#ATRIBUTO_03(TCS_ATRIBUTO)#ATRIBUTO_04(TCS_ATRIBUTO)#ATRIBUTO_09(TCS_ATRIBUTO)#ATRIBUTO_10(TCS_ATRIBUTO)#ATRIBUTO_07(TCS_ATRIBUTO)#ATRIBUTO_01(TCS_ATRIBUTO)#ATRIBUTO_02(TCS_ATRIBUTO)#ATRIBUTO_06(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#PRD_VARIANTE_VALOR_05(PRD_ARTIGO_VARIANTE_VALOR)#TCS_ATRIBUTO(TCS_ATRIBUTO)#ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)#PRD_VARIANTE_VALOR_04(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_01(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_02(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_03(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#STK_COLETA_ITEM_DETALHE_LISTA(STK_COLETA_ITEM_DETALHE)#STK_LOCALIZACAO(STK_LOCALIZACAO)#LOCALIZACAO_SUPERIOR(STK_LOCALIZACAO)#STK_LOTE(STK_LOTE)];EdmParentEntityName[STK_COLETA];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name = "StkColetaItem")]
	public class StkColetaItem : Entity
	{
		private String _CodSku;
		private String _DescSku;
		private int _IdColeta;
		private int _IdSku;
		// QtdeColetada, Saldo and Diferenca are only stored here. No code in this class derives
		// one from the others, so each must be set by whoever fills the item.
		private Decimal _QtdeColetada;
		private Decimal _Saldo;
		private Decimal _Diferenca;
		private String _CodigoBarra;
		// Stays Guid.Empty until the EntityUniqueKey getter first runs or a key is assigned.
		private Guid _entityUniqueKey;
		// Parent collection, filled by LoadParent or by assigning the StkColeta property; it is
		// not refreshed when IdColeta changes.
		private StkColeta _StkColeta;
		
		
		// Runs a query for StkColeta where IdColeta equals this item's IdColeta and stores the
		// first match, or null when none is found, in StkColeta. Set IdColeta before calling it,
		// because the current value is read when the search is built.
		public void LoadParent(InventarioAjusteItensDomainService context)
		{
			// The service accepts a list of searches; only one is added here, so the single
			// equality test is the whole filter.
			var criteria = new List<EntitySearch>();
			var search = new EntitySearch("StkColeta");
			// The three expressions are read in sequence as member, operator and constant, giving
			// "IdColeta == n"; for IdColeta 42 the search becomes IdColeta == 42.
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Member, "IdColeta"));
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Conditional, "=="));
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Constant, IdColeta));
			criteria.Add(search);

			// The service method takes the criteria as a string, so the list is serialized before
			// the call.
			string serializedCriteria = SerializationManager<List<EntitySearch>>.ObjectToString(criteria);
			// An empty result gives null through FirstOrDefault, which replaces any parent loaded
			// earlier. The second argument is passed as an empty string.
			this.StkColeta = context.GetStkColetaByEntitySearchNoAssociations(serializedCriteria, "").Select(r=> r).FirstOrDefault();

		}

		// Returns a one-element list holding only this item; no parent or child entities are
		// added.
		public virtual List<object> GetFlatEntities()
        {
			var items = new List<object> { this };
			return items;
		}

		// The body is empty, so calling it leaves the item unchanged.
		public virtual void ResetDetails()
        {
		}
		
			
		// Required in the data contract and limited to 25 characters; IsEditable[false] in the
		// FunctionalPoint string marks it as not editable there even though Editable(true) is set.
		// Its filter key points at COD_SKU of PRD_SKU_PRODUTO, not at a column of STK_COLETA_ITEM,
		// and CreateMetaDataMaps gives it no property map.
		[DataMember(IsRequired = true, Name = "CodSku", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Código do SKU", Description = "", Order=1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(25)]
		[FunctionalPoint("Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_COLETA_ITEM.PRD_SKU_PRODUTO.COD_SKU];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_COLETA_ITEM.PRD_SKU_PRODUTO.COD_SKU")]
		public String CodSku
		{
			get
			{
				return this._CodSku;
			}
			set
			{
				// String != compares contents, so assigning an equal string skips validation and
				// both notifications.
				if (this._CodSku != value)
				{
					// Validation runs on the incoming value before the changing notification and
					// before the field is written.
					this.ValidateProperty("CodSku", value);
					this.RaiseDataMemberChanging("CodSku");
					this._CodSku = value;
					this.RaiseDataMemberChanged("CodSku");
				}
			}
		}
		
			
		// Same pattern as CodSku, with a 120-character limit and the SKU description as filter
		// key; no property map is added for it either.
		[DataMember(IsRequired = true, Name = "DescSku", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "SKU", Description = "", Order=2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(120)]
		[FunctionalPoint("Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_COLETA_ITEM.PRD_SKU_PRODUTO.DESC_SKU];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_COLETA_ITEM.PRD_SKU_PRODUTO.DESC_SKU")]
		public String DescSku
		{
			get
			{
				return this._DescSku;
			}
			set
			{
				if (this._DescSku != value)
				{
					this.ValidateProperty("DescSku", value);
					this.RaiseDataMemberChanging("DescSku");
					this._DescSku = value;
					this.RaiseDataMemberChanged("DescSku");
				}
			}
		}
		
			
		// Foreign key to STK_COLETA, used by LoadParent's search, by the StkColeta association and
		// by the ID_COLETA map in CreateMetaDataMaps. Its display Order 3 is shared with
		// QtdeColetada.
		[DataMember(IsRequired = true, Name = "IdColeta", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Coleta", Description = "", Order=3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_COLETA_ITEM.STK_COLETA.ID_COLETA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_COLETA_ITEM.STK_COLETA.ID_COLETA")]
		public int IdColeta 
		{
			get
			{
				return this._IdColeta;
			}
			set
			{
				// Changing the id here does not reload StkColeta; the parent stays as it was until
				// LoadParent runs again.
				if (this._IdColeta != value)
				{
					this.ValidateProperty("IdColeta", value);
					this.RaiseDataMemberChanging("IdColeta");
					this._IdColeta = value;
					this.RaiseDataMemberChanged("IdColeta");
				}
			}
		}
		
			
		// Foreign key to PRD_SKU_PRODUTO, mapped to ID_SKU in CreateMetaDataMaps.
		[DataMember(IsRequired = true, Name = "IdSku", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Sku", Description = "", Order=6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_COLETA_ITEM.PRD_SKU_PRODUTO.ID_SKU];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_COLETA_ITEM.PRD_SKU_PRODUTO.ID_SKU")]
		public int IdSku 
		{
			get
			{
				return this._IdSku;
			}
			set
			{
				if (this._IdSku != value)
				{
					this.ValidateProperty("IdSku", value);
					this.RaiseDataMemberChanging("IdSku");
					this._IdSku = value;
					this.RaiseDataMemberChanged("IdSku");
				}
			}
		}
		
			
		// The stored precision allows five decimal places, but DataFormatString N0 formats the
		// value with no decimals.
		[DataMember(IsRequired = true, Name = "QtdeColetada", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Qtd. Contada", Description = "", Order=3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[15:5];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_COLETA_ITEM.QTDE_COLETADA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_COLETA_ITEM.QTDE_COLETADA")]
		public Decimal QtdeColetada
		{
			get
			{
				return this._QtdeColetada;
			}
			set
			{
				// Decimal comparison is by value, so 5 and 5.00 count as equal and raise no
				// notification.
				if (this._QtdeColetada != value)
				{
					this.ValidateProperty("QtdeColetada", value);
					this.RaiseDataMemberChanging("QtdeColetada");
					this._QtdeColetada = value;
					this.RaiseDataMemberChanged("QtdeColetada");
				}
			}
		}
		
			
		// EdmKey and FilterDataKey are "0" rather than a column path, the field is excluded as a
		// filter, and CreateMetaDataMaps adds no map for it.
		[DataMember(IsRequired = true, Name = "Saldo", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Saldo", Description = "", Order=2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		public Decimal Saldo
		{
			get
			{
				return this._Saldo;
			}
			set
			{
				if (this._Saldo != value)
				{
					this.ValidateProperty("Saldo", value);
					this.RaiseDataMemberChanging("Saldo");
					this._Saldo = value;
					this.RaiseDataMemberChanged("Saldo");
				}
			}
		}
		
			
		// Carries the same "0" keys and filter exclusion as Saldo and has no property map in
		// CreateMetaDataMaps.
		[DataMember(IsRequired = true, Name = "Diferenca", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Diferença", Description = "", Order=2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		public Decimal Diferenca
		{
			get
			{
				return this._Diferenca;
			}
			set
			{
				if (this._Diferenca != value)
				{
					this.ValidateProperty("Diferenca", value);
					this.RaiseDataMemberChanging("Diferenca");
					this._Diferenca = value;
					this.RaiseDataMemberChanged("Diferenca");
				}
			}
		}
		
			
		// Unlike the other scalar properties it is not marked IsRequired and is declared
		// IsNull[true]. Precision, filter key and EdmKey are set to 0 or "null", so no column path
		// is given.
		[DataMember(Name = "CodigoBarra", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Código de Barras", Description = "", Order=0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "null")]
		public String CodigoBarra
		{
			get
			{
				return this._CodigoBarra;
			}
			set
			{
				if (this._CodigoBarra != value)
				{
					this.ValidateProperty("CodigoBarra", value);
					this.RaiseDataMemberChanging("CodigoBarra");
					this._CodigoBarra = value;
					this.RaiseDataMemberChanged("CodigoBarra");
				}
			}
		}
		
			
		// Marked [Key] and named as the primary key of the publication view; it identifies the
		// instance rather than a database row.
		[DataMember(Name = "EntityUniqueKey", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Key]
		public Guid EntityUniqueKey
		{
			get
			{
				// Reading the key of a new instance assigns a fresh Guid directly to the field,
				// without validation or change notifications. After Guid.Empty is assigned through
				// the setter, the next read generates a new key.
				if (_entityUniqueKey.IsNullOrEmpty()) _entityUniqueKey = Guid.NewGuid();
				return this._entityUniqueKey;
			}
			set
			{
				if (this._entityUniqueKey != value)
				{
					this.ValidateProperty("EntityUniqueKey", value);
					this.RaiseDataMemberChanging("EntityUniqueKey");
					this._entityUniqueKey = value;
					this.RaiseDataMemberChanged("EntityUniqueKey");
				}
			}
		}
		
		
			
		// Serialized by the data contract, but XmlIgnore and SoapIgnore keep it out of XML and
		// SOAP serialization. The association links this item's IdColeta to the parent's IdColeta
		// as a foreign key.
		[DataMember(Name = "StkColeta", EmitDefaultValue = true)]
		[XmlAttribute]
		[Include]
		[Display(AutoGenerateField = false)]
		[XmlIgnore]
		[SoapIgnore]
		[Association("FK_StkColeta_StkColetaItem", "IdColeta", "IdColeta",  IsForeignKey=true)]
		public StkColeta StkColeta
		{
			get
			{
				return this._StkColeta;
			}
			set
			{
				// Assigning the same reference again raises nothing.
				if (this._StkColeta != value)
				{
					this._StkColeta = value;
		    		// The setter skips ValidateProperty and the DataMemberChanging and
		    		// DataMemberChanged calls that the scalar properties make.
		    		this.RaisePropertyChanged("StkColeta");
				}
			}
		}
		
		// Takes the base maps and finds the entry for BeltaroOperacional.STK_COLETA_ITEM, creating
		// and adding one if it is absent. It then appends three property maps to that entry and
		// returns the whole list. Every call appends the three maps again to the entry it finds.
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
			var entityMaps = base.CreateMetaDataMaps();
			var entityMap = entityMaps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_COLETA_ITEM").FirstOrDefault();
			if (entityMap == null)
			{
				// The new entry ties the entity set name to the STK_COLETA_ITEM type with
				// CheckExistence set to false.
				entityMap = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.STK_COLETA_ITEM), QualifiedEntitySetName = "BeltaroOperacional.STK_COLETA_ITEM" };
				entityMaps.Add(entityMap);
			}
			// QtdeColetada is the only plain column mapped. CodSku, DescSku, Saldo, Diferenca and
			// CodigoBarra get no map, so they are not carried to STK_COLETA_ITEM columns through
			// this list.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_COLETA_ITEM.QTDE_COLETADA", Source = "QtdeColetada", Target = "QTDE_COLETADA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_COLETA_ITEM", RelationPropertyName = "STK_COLETA_ITEM" });
			// Foreign-key map qualified with the STK_COLETA entity set and relation, matching the
			// association on the StkColeta property.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_COLETA_ITEM.STK_COLETA.ID_COLETA", Source = "IdColeta", Target = "ID_COLETA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.STK_COLETA", RelationPropertyName = "STK_COLETA" });
			// Foreign-key map to ID_SKU, qualified with the PRD_SKU_PRODUTO entity set and
			// relation.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "STK_COLETA_ITEM.PRD_SKU_PRODUTO.ID_SKU", Source = "IdSku", Target = "ID_SKU", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO" });
			return entityMaps;
        }
		
	}
}
