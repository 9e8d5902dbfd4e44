/*
 * Defines a serializable entity for one row of the PRM_PROMOCAO_FILTRO_PRODUTO table, which links
 * a promotion to an optional article, SKU or attribute. Each mapped property setter follows the
 * same sequence: compare, validate, raise Changing, store, raise Changed. That sequence lets the
 * Entity base class track edits. CreateMetaDataMaps tells the data layer how each property maps to
 * a column or foreign key. LxOperadorName turns the numeric LxOperador code into display text
 * through the LX_OPERADOR value dictionary. TemporaryIdPromocaoFiltroProduto gives the row a key
 * that can be read before the real key is settled.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.Promocao
{
	using System;
	using System.ComponentModel;
	using System.ComponentModel.Composition;
	using System.ComponentModel.DataAnnotations;
	using System.Data;
	using System.Data.SqlTypes;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Xml;
	using System.Xml.Serialization;
	using Beltaro.Data;
	using Beltaro.Operacional.BM;
	using Beltaro.Operacional.Loja.Carga.BV.Domains;
	using Beltaro.Tools;
	
	// Marks the type for classic binary serialization; the attributes that follow describe the
	// same shape for data-contract serialization, the publication view with its single primary
	// key, and a MEF export under contract type object that is found by its ImplementationName
	// metadata.
	[Serializable()]
	[BeltaroPublicationView(PrimaryKeys="PRM_PROMOCAO_FILTRO_PRODUTO.ID_PROMOCAO_FILTRO_PRODUTO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[PrmPromocaoFiltroProduto];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdPromocaoFiltroProduto];ReadOnly[false];Entities[PRM_PROMOCAO_FILTRO_PRODUTO:IdPromocaoFiltroProduto|PRD_ARTIGO:IdArtigo|TCS_ATRIBUTO:IdAtributo01|PRM_PROMOCAO:IdPromocao|PRD_SKU_PRODUTO:IdSku];SubQueryInfo[];EdmEntityName[PRM_PROMOCAO_FILTRO_PRODUTO];EntityRelations[PRM_PROMOCAO(PRM_PROMOCAO)#PRM_PROMOCAO_GRUPO(PRM_PROMOCAO_GRUPO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_GRUPO_CLASSE(PRD_GRUPO_CLASSE)#PRD_MERCADOLOGICO_GRUPO(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_SUPERIOR(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO_GRUPO)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)#ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#ATRIBUTO_08(TCS_ATRIBUTO)#ATRIBUTO_05(TCS_ATRIBUTO)#ATRIBUTO_03(TCS_ATRIBUTO)#ATRIBUTO_04(TCS_ATRIBUTO)#ATRIBUTO_09(TCS_ATRIBUTO)#ATRIBUTO_10(TCS_ATRIBUTO)#ATRIBUTO_07(TCS_ATRIBUTO)#ATRIBUTO_01(TCS_ATRIBUTO)#ATRIBUTO_02(TCS_ATRIBUTO)#ATRIBUTO_06(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO_VARIANTE(PRD_ARTIGO_VARIANTE)#PRD_VARIANTE_VALOR_05(PRD_ARTIGO_VARIANTE_VALOR)#TCS_ATRIBUTO(TCS_ATRIBUTO)#PRD_VARIANTE_VALOR_04(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_01(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_02(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_03(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#PRM_PROMOCAO_FILTRO_PRODUTO_01(TCS_ATRIBUTO)];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name="PrmPromocaoFiltroProduto")]
	[Export(typeof(object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoFiltroProduto")]
	public class PrmPromocaoFiltroProduto : Entity
	{
		// Nullable foreign key to PRD_ARTIGO; null means the filter names no article.
		private int? _IdArtigo;
		// Nullable foreign key to TCS_ATRIBUTO, reached through the relation alias
		// PRM_PROMOCAO_FILTRO_PRODUTO_01 rather than the table name.
		private int? _IdAtributo01;
		// Non-nullable foreign key to PRM_PROMOCAO, so every filter row belongs to exactly one
		// promotion.
		private int _IdPromocao;
		// Primary key; it is also the seed for the temporary key below.
		private int _IdPromocaoFiltroProduto;
		// Nullable foreign key to PRD_SKU_PRODUTO.
		private int? _IdSku;
		// Backing value of the INDICA_EXCLUSAO column; it is non-nullable, so a new instance
		// starts at false.
		private bool _IndicaExclusao;
		// Numeric code whose allowed values come from the LX_OPERADOR domain; LxOperadorName
		// resolves it to text.
		private byte _LxOperador;
		// Nullable byte, so it holds 0 to 255 or no value at all.
		private byte? _OrdemFiltro;
		private int? _QtdePecas;
		// Cache for LxOperadorName; every read of that property overwrites it.
		private string _lxOperadorName;
		/// <summary>
		/// Método de acesso aos dados desta entidade diretamente
		/// </summary>
		/// <returns>Lista de objetos da própria entidade</returns>
		public virtual System.Collections.Generic.List<Object> GetFlatEntities()
		{
			// Returns a new one-item list holding just this instance, because the entity has no
			// child collections to flatten.
			var result = new System.Collections.Generic.List<Object> { this };
			return result;
		}
		
		// Left empty because there are no detail collections to clear.
		public virtual void ResetDetails()
		{
		}
		#region Properties
		// Each mapped property pairs a DataMember name with an EdmKey path, and the same path is
		// repeated in CreateMetaDataMaps; renaming one side without the other breaks the mapping.
		[DataMember(Name="IdArtigo", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Id Artigo", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_PRODUTO.PRD_ARTIGO.ID_ARTIGO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_FILTRO_PRODUTO.PRD_ARTIGO.ID_ARTIGO")]
		public int? IdArtigo
		{
			get
			{
				return _IdArtigo;
			}
			set
			{
				// Lifted comparison on int?: null to null counts as no change and raises nothing,
				// while null to 0 counts as a change and raises both events.
				if((_IdArtigo != value))
				{
					// Validation runs before any event, and the assignment sits between Changing
					// and Changed. Changing handlers therefore still read the old value, and
					// Changed handlers read the new one.
					ValidateProperty("IdArtigo", value);
					RaiseDataMemberChanging("IdArtigo");
					_IdArtigo = value;
					RaiseDataMemberChanged("IdArtigo");
				}
			}
		}
		
		// FunctionalPoint sets ExcludedAsFilter true here, unlike the other foreign keys, so this
		// column is not offered as a filter field.
		[DataMember(Name="IdAtributo01", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Id Atributo", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRM_PROMOCAO_FILTRO_PRODUTO.PRM_PROMOCAO_FILTRO_PRODUTO_01.ID_ATRIBUTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_FILTRO_PRODUTO.PRM_PROMOCAO_FILTRO_PRODUTO_01.ID_ATRIBUTO")]
		public int? IdAtributo01
		{
			get
			{
				return _IdAtributo01;
			}
			set
			{
				if((_IdAtributo01 != value))
				{
					ValidateProperty("IdAtributo01", value);
					RaiseDataMemberChanging("IdAtributo01");
					_IdAtributo01 = value;
					RaiseDataMemberChanged("IdAtributo01");
				}
			}
		}
		
		// IsRequired=true, so data-contract deserialization fails when IdPromocao is absent from
		// the payload. The same applies to the other non-nullable members.
		[DataMember(IsRequired=true, Name="IdPromocao", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Id Promocao", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_PRODUTO.PRM_PROMOCAO.ID_PROMOCAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_FILTRO_PRODUTO.PRM_PROMOCAO.ID_PROMOCAO")]
		public int IdPromocao
		{
			get
			{
				return _IdPromocao;
			}
			set
			{
				if((_IdPromocao != value))
				{
					ValidateProperty("IdPromocao", value);
					RaiseDataMemberChanging("IdPromocao");
					_IdPromocao = value;
					RaiseDataMemberChanged("IdPromocao");
				}
			}
		}
		
		// The single key the entity exposes. Its FunctionalPoint marks it as an automatic
		// sequence, and the matching map entry below has IsKey=true.
		[Key()]
		[DataMember(IsRequired=true, Name="IdPromocaoFiltroProduto", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Id Promocao Filtro Produto", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_PRODUTO.ID_PROMOCAO_FILTRO_PRODUTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_FILTRO_PRODUTO.ID_PROMOCAO_FILTRO_PRODUTO")]
		public int IdPromocaoFiltroProduto
		{
			get
			{
				return _IdPromocaoFiltroProduto;
			}
			set
			{
				if(_IdPromocaoFiltroProduto != value)
				{
					ValidateProperty("IdPromocaoFiltroProduto", value);
					RaiseDataMemberChanging("IdPromocaoFiltroProduto");
					_IdPromocaoFiltroProduto = value;
					RaiseDataMemberChanged("IdPromocaoFiltroProduto");
				}
			}
		}
		
		// Same nullable foreign-key pattern as IdArtigo, targeting PRD_SKU_PRODUTO.
		[DataMember(Name="IdSku", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Id Sku", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_PRODUTO.PRD_SKU_PRODUTO.ID_SKU];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_FILTRO_PRODUTO.PRD_SKU_PRODUTO.ID_SKU")]
		public int? IdSku
		{
			get
			{
				return _IdSku;
			}
			set
			{
				if((_IdSku != value))
				{
					ValidateProperty("IdSku", value);
					RaiseDataMemberChanging("IdSku");
					_IdSku = value;
					RaiseDataMemberChanged("IdSku");
				}
			}
		}
		
		// Shown as a checkbox. As a non-nullable bool it always serializes as true or false.
		[DataMember(IsRequired=true, Name="IndicaExclusao", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Indica Exclusao", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_PRODUTO.INDICA_EXCLUSAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_FILTRO_PRODUTO.INDICA_EXCLUSAO")]
		public bool IndicaExclusao
		{
			get
			{
				return _IndicaExclusao;
			}
			set
			{
				if(_IndicaExclusao != value)
				{
					ValidateProperty("IndicaExclusao", value);
					RaiseDataMemberChanging("IndicaExclusao");
					_IndicaExclusao = value;
					RaiseDataMemberChanged("IndicaExclusao");
				}
			}
		}
		
		// DomainName[LX_OPERADOR] ties this byte to the value list that GetLxOperadorValues
		// returns.
		[DataMember(IsRequired=true, Name="LxOperador", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Lx Operador", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_OPERADOR];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_PRODUTO.LX_OPERADOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_FILTRO_PRODUTO.LX_OPERADOR")]
		public byte LxOperador
		{
			get
			{
				return _LxOperador;
			}
			set
			{
				if(_LxOperador != value)
				{
					ValidateProperty("LxOperador", value);
					RaiseDataMemberChanging("LxOperador");
					_LxOperador = value;
					RaiseDataMemberChanged("LxOperador");
				}
			}
		}
		
		// Same change-guarded setter pattern as the other nullable properties.
		[DataMember(Name="OrdemFiltro", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Ordem Filtro", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_PRODUTO.ORDEM_FILTRO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_FILTRO_PRODUTO.ORDEM_FILTRO")]
		public byte? OrdemFiltro
		{
			get
			{
				return _OrdemFiltro;
			}
			set
			{
				if((_OrdemFiltro != value))
				{
					ValidateProperty("OrdemFiltro", value);
					RaiseDataMemberChanging("OrdemFiltro");
					_OrdemFiltro = value;
					RaiseDataMemberChanged("OrdemFiltro");
				}
			}
		}
		
		// Nullable int. A null value stays distinct from 0 in both the comparison and the stored
		// column.
		[DataMember(Name="QtdePecas", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Qtde Pecas", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_PRODUTO.QTDE_PECAS];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_FILTRO_PRODUTO.QTDE_PECAS")]
		public int? QtdePecas
		{
			get
			{
				return _QtdePecas;
			}
			set
			{
				if((_QtdePecas != value))
				{
					ValidateProperty("QtdePecas", value);
					RaiseDataMemberChanging("QtdePecas");
					_QtdePecas = value;
					RaiseDataMemberChanged("QtdePecas");
				}
			}
		}
		
		// Not backed by any column and absent from CreateMetaDataMaps; it exists only on the
		// object and in serialized payloads.
		private int _TemporaryIdPromocaoFiltroProduto;
		/// <summary>
		/// Chave temporária
		/// </summary>
		[DataMember(Name="TemporaryIdPromocaoFiltroProduto", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Id Promocao Filtro Produto (Tmp)", Description="Temporary Key", Order=7, AutoGenerateField=false, GroupName="", ResourceType=null)]
		public int TemporaryIdPromocaoFiltroProduto
		{
			get
			{
				// Lazy seed. When the extension reports the temporary key empty, it takes the real
				// key. For example, with a real key of 42 the first read stores and returns 42,
				// and a later change of IdPromocaoFiltroProduto to 43 leaves it at 42 unless it is
				// again reported empty.
				if(_TemporaryIdPromocaoFiltroProduto.IsNullOrEmpty())
				_TemporaryIdPromocaoFiltroProduto = _IdPromocaoFiltroProduto;
				return _TemporaryIdPromocaoFiltroProduto;
			}
			set
			{
				// Unlike the mapped properties, this setter does no validation and raises no
				// change events, so edits to it are not tracked.
				if(_TemporaryIdPromocaoFiltroProduto != value)
				_TemporaryIdPromocaoFiltroProduto = value;
			}
		}
		#endregion Properties
		
		// Builds the mapping from properties to columns. It takes the base maps, finds or creates
		// the entry for this entity set, and appends nine property maps: four plain columns, four
		// foreign keys and one primary key.
		public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var basemaps = base.CreateMetaDataMaps();
			// The lookup is by qualified entity-set name, so a map the base already supplies for
			// this table is extended instead of duplicated.
			var mainMap = basemaps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.PRM_PROMOCAO_FILTRO_PRODUTO").FirstOrDefault();
			// A map created here has CheckExistence set to false and is added to the list the
			// method returns.
			if (mainMap == null)
			{
				mainMap = new EdmEntityMetaData
					{
						CheckExistence = false,
						EdmEntityType = typeof(PRM_PROMOCAO_FILTRO_PRODUTO),
						QualifiedEntitySetName = "BeltaroOperacional.PRM_PROMOCAO_FILTRO_PRODUTO"
					};
				basemaps.Add(mainMap);
			}
			// For plain columns, Source is the C# property name and Target is the column name.
			// RelationPropertyName is the entity itself, and IsFK is false.
			mainMap.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				EdmKey = "PRM_PROMOCAO_FILTRO_PRODUTO.QTDE_PECAS",
				Source = "QtdePecas",
				Target = "QTDE_PECAS",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.PRM_PROMOCAO_FILTRO_PRODUTO",
				RelationPropertyName = "PRM_PROMOCAO_FILTRO_PRODUTO"
			});
			mainMap.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				EdmKey = "PRM_PROMOCAO_FILTRO_PRODUTO.LX_OPERADOR",
				Source = "LxOperador",
				Target = "LX_OPERADOR",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.PRM_PROMOCAO_FILTRO_PRODUTO",
				RelationPropertyName = "PRM_PROMOCAO_FILTRO_PRODUTO"
			});
			mainMap.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				EdmKey = "PRM_PROMOCAO_FILTRO_PRODUTO.ORDEM_FILTRO",
				Source = "OrdemFiltro",
				Target = "ORDEM_FILTRO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.PRM_PROMOCAO_FILTRO_PRODUTO",
				RelationPropertyName = "PRM_PROMOCAO_FILTRO_PRODUTO"
			});
			mainMap.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				EdmKey = "PRM_PROMOCAO_FILTRO_PRODUTO.INDICA_EXCLUSAO",
				Source = "IndicaExclusao",
				Target = "INDICA_EXCLUSAO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.PRM_PROMOCAO_FILTRO_PRODUTO",
				RelationPropertyName = "PRM_PROMOCAO_FILTRO_PRODUTO"
			});
			// For foreign keys, QualifiedEntitySetName names the referenced entity set instead of
			// this one, and IsFK is true.
			mainMap.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				EdmKey = "PRM_PROMOCAO_FILTRO_PRODUTO.PRD_ARTIGO.ID_ARTIGO",
				Source = "IdArtigo",
				Target = "ID_ARTIGO",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = false,
				IsFK = true,
				QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO",
				RelationPropertyName = "PRD_ARTIGO"
			});
			mainMap.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				EdmKey = "PRM_PROMOCAO_FILTRO_PRODUTO.PRD_SKU_PRODUTO.ID_SKU",
				Source = "IdSku",
				Target = "ID_SKU",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = false,
				IsFK = true,
				QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO",
				RelationPropertyName = "PRD_SKU_PRODUTO"
			});
			mainMap.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				EdmKey = "PRM_PROMOCAO_FILTRO_PRODUTO.PRM_PROMOCAO.ID_PROMOCAO",
				Source = "IdPromocao",
				Target = "ID_PROMOCAO",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = false,
				IsFK = true,
				QualifiedEntitySetName = "BeltaroOperacional.PRM_PROMOCAO",
				RelationPropertyName = "PRM_PROMOCAO"
			});
			// The only entry with IsKey=true. It keeps the same key path as the class-level
			// PrimaryKeys and the [Key] attribute.
			mainMap.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				EdmKey = "PRM_PROMOCAO_FILTRO_PRODUTO.ID_PROMOCAO_FILTRO_PRODUTO",
				Source = "IdPromocaoFiltroProduto",
				Target = "ID_PROMOCAO_FILTRO_PRODUTO",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.PRM_PROMOCAO_FILTRO_PRODUTO",
				RelationPropertyName = "PRM_PROMOCAO_FILTRO_PRODUTO"
			});
			// Target is ID_ATRIBUTO on TCS_ATRIBUTO. RelationPropertyName uses the alias
			// PRM_PROMOCAO_FILTRO_PRODUTO_01, matching that alias in the class's EntityRelations
			// list, so the lookup is not confused with the other TCS_ATRIBUTO relations listed
			// there.
			mainMap.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				EdmKey = "PRM_PROMOCAO_FILTRO_PRODUTO.PRM_PROMOCAO_FILTRO_PRODUTO_01.ID_ATRIBUTO",
				Source = "IdAtributo01",
				Target = "ID_ATRIBUTO",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = false,
				IsFK = true,
				QualifiedEntitySetName = "BeltaroOperacional.TCS_ATRIBUTO",
				RelationPropertyName = "PRM_PROMOCAO_FILTRO_PRODUTO_01"
			});
			// Returns the base list with the additions, so maps supplied by the base class are
			// kept alongside these.
			return basemaps;
		}
		
		// Passes the call straight to LX_OPERADOR.GetValues. The dictionary is keyed by the code
		// as a string, which is the form LxOperadorName uses for its lookup.
		public System.Collections.Generic.Dictionary<string, string> GetLxOperadorValues()
		{
			return LX_OPERADOR.GetValues();
		}
		
		// Read-only in the UI through EditableAttribute(false), with an empty EdmKey. It is
		// computed from LxOperador rather than stored in a column.
		[DataMember(IsRequired=false, Name="LxOperadorName", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(false)]
		[DisplayAttribute(Name="Lx Operador", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		public string LxOperadorName
		{
			get
			{
				// This branch applies only if the extension IsNull reports the byte code as null;
				// in that case the name is empty.
				if (LxOperador.IsNull())
				{
					_lxOperadorName = string.Empty;
				}
				else 
				{
					// The key is the decimal text of the byte; for example, LxOperador 3 becomes
					// the key "3".
					var key = LxOperador.ToString();
					var values = GetLxOperadorValues();
					// A code with no entry in the dictionary gives an empty string rather than an
					// exception.
					var value = values.ContainsKey(key) ? values[key] : string.Empty;
					// Both branches leave the cache equal to the computed value, so a read always
					// reflects the current LxOperador.
					if (value != _lxOperadorName) _lxOperadorName = value;
				}
				
				return _lxOperadorName;
			}
			set
			{
				// The stored value lasts only until the next read, because the getter recomputes
				// it from LxOperador.
				_lxOperadorName = value;
			}
		}
	}
}
