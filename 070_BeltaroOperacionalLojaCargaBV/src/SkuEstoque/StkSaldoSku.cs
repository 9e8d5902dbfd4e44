/*
 * Holds one stock-balance row of the STK_SALDO_SKU set as a serializable, exportable entity with
 * three integer properties, and tells the data layer how those properties map to columns.
 * IdStkSaldoSku is the key and IdSku links to the SKU product set. Their setters share one
 * pattern: validate, raise a changing event, store, then raise a changed event, all through the
 * base Entity. TemporaryIdStkSaldoSku falls back to the key value when unset. CreateMetaDataMaps
 * extends the base metadata with this set's entry and the two column mappings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.Composition;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.Operacional.Loja.Carga.BV.SkuEstoque
{
	/// <summary>
	/// StkSaldoSku - Serializable version of Beltaro.Operacional.BM.STK_SALDO_SKU
	/// </summary>
	[Serializable()]
	[DataContract(IsReference = false, Name = "StkSaldoSku")]
	[Export(typeof(Object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.StkSaldoSku")]
	[BeltaroPublicationView(PrimaryKeys = "STK_SALDO_SKU.ID_STK_SALDO_SKU", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[StkSaldoSku];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdStkSaldoSku];ReadOnly[false];Entities[STK_SALDO_SKU:IdStkSaldoSku|PRD_SKU_PRODUTO:IdSku];SubQueryInfo[];EdmEntityName[STK_SALDO_SKU];EntityRelations[PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO_VARIANTE(PRD_ARTIGO_VARIANTE)#PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_GRUPO_CLASSE(PRD_GRUPO_CLASSE)#PRD_MERCADOLOGICO_GRUPO(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO_GRUPO)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#ATRIBUTO_08(TCS_ATRIBUTO)#ATRIBUTO_05(TCS_ATRIBUTO)#ATRIBUTO_03(TCS_ATRIBUTO)#ATRIBUTO_04(TCS_ATRIBUTO)#ATRIBUTO_09(TCS_ATRIBUTO)#ATRIBUTO_10(TCS_ATRIBUTO)#ATRIBUTO_07(TCS_ATRIBUTO)#ATRIBUTO_01(TCS_ATRIBUTO)#ATRIBUTO_02(TCS_ATRIBUTO)#ATRIBUTO_06(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#PRD_VARIANTE_VALOR_05(PRD_ARTIGO_VARIANTE_VALOR)#TCS_ATRIBUTO(TCS_ATRIBUTO)#ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)#PRD_VARIANTE_VALOR_04(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_01(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_02(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_03(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#GEO_PAIS(GEO_PAIS)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#LCF_COD_ESPECIFICADOR_ST(LCF_COD_ESPECIFICADOR_ST)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#PRD_SKU_NVE_LISTA(PRD_SKU_NVE)#ATRIBUTO_1_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_2_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_3_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_4_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_5_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_6_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_7_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_8_S(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_1_S(LCF_NVE_ESPECIFICACAO)#LCF_NVE_ATRIBUTO(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_2_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_3_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_4_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_5_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_6_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_7_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_8_S(LCF_NVE_ESPECIFICACAO)#STK_DEPOSITO(STK_DEPOSITO)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#LJV_LOJA(LJV_LOJA)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#STK_CUSTO(STK_CUSTO)#CUSTO_ANTERIOR(STK_CUSTO)];EdmParentEntityName[];IsIQueryable[true]")]
	public class StkSaldoSku : Entity
	{
		#region VirtualMethods

		/// <summary>
		/// Retorna as StkSaldoSku que estão na hierarquia
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// The hierarchy of this entity has no detail collections, so the flat list holds
			// exactly one item, the instance itself.
			List<Object> _result = new List<Object>() {this};
			return _result;
		}

		/// <summary>
		/// Método que reseta todos os campos da entidade e seus campos de detalhe
		/// </summary>
		public virtual void ResetDetails()
		{
		}

		#endregion

		#region DataMembers

		// Backing field for IdSku, written only through the property setter so that validation and
		// change events run.
		private int _IdSku;

		[DataMember(IsRequired = true, Name = "IdSku", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Sku", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.PRD_SKU_PRODUTO.ID_SKU];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.PRD_SKU_PRODUTO.ID_SKU")]
		public int IdSku
		{
			// Plain read with no side effects, unlike the temporary-key getter further down.
			get
			{
				return _IdSku;
			}
			set
			{
					// Assigning the value the field already holds is a no-op, so no validation
					// runs and no events fire.
					if (this._IdSku != value)
					{
					    // Validation comes before the changing event, so the changing event is
					    // raised only for a value that reached validation.
					    this.ValidateProperty("IdSku", value);
						// Changing is raised while the old value is still stored and changed after
						// the new one is in place, so listeners can see both states in order.
						this.RaiseDataMemberChanging("IdSku");
					    this._IdSku = value;
						this.RaiseDataMemberChanged("IdSku");
					}
			}
		}

		// Backing field for the primary key, which the entity attributes mark as automatically
		// sequenced.
		private int _IdStkSaldoSku;

		[DataMember(IsRequired = true, Name = "IdStkSaldoSku", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Stk Saldo Sku", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Key]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.ID_STK_SALDO_SKU];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.ID_STK_SALDO_SKU")]
		public int IdStkSaldoSku
		{
			get
			{
				return _IdStkSaldoSku;
			}
			set
			{
					// Same guard as IdSku: an equal value skips validation and both events.
					if (this._IdStkSaldoSku != value)
					{
					    // The steps follow the same validate, changing, store, changed order as
					    // IdSku, using this property's own name.
					    this.ValidateProperty("IdStkSaldoSku", value);
						this.RaiseDataMemberChanging("IdStkSaldoSku");
					    this._IdStkSaldoSku = value;
						this.RaiseDataMemberChanged("IdStkSaldoSku");
					}
			}
		}

        // Separate slot for a temporary key, so an identifier can be carried apart from the real
        // key, which the metadata names as this entity's temporary key.
        private int _TemporaryIdStkSaldoSku;

        [DataMember(Name = "TemporaryIdStkSaldoSku", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Stk Saldo Sku (Tmp)", Description = "Temporary Key", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public int TemporaryIdStkSaldoSku
		{
			// Reading this property can write the field, because the getter copies the real key in
			// when the temporary value is reported as null or empty.
			get
			{
			    // Once the field has been seeded from _IdStkSaldoSku, later changes to the real
			    // key no longer flow through unless the temporary value again counts as empty.
			    if(_TemporaryIdStkSaldoSku.IsNullOrEmpty())
					_TemporaryIdStkSaldoSku = _IdStkSaldoSku;
				return _TemporaryIdStkSaldoSku;

			}
			// This setter skips validation and change notification, so binding listeners are not
			// told when the temporary key changes.
			set
			{
					if (this._TemporaryIdStkSaldoSku != value)
							this._TemporaryIdStkSaldoSku = value;
			}
		}
		#endregion

		// Builds on the base collection rather than replacing it, and returns that same collection
		// with this set's mappings added.
		public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
		{
		  var metaModelColl = base.CreateMetaDataMaps();
		  // Looks up this entity set by its qualified name. If several entries share the name,
		  // only the first one gets the mappings.
		  var metaModel = metaModelColl.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_SALDO_SKU").FirstOrDefault();

			// When the base collection has no entry for this set, a fresh one is created and
			// added, so the mappings below always have a target.
			if(metaModel == null)
			{
        // The new entry binds the set name to the STK_SALDO_SKU model type and sets CheckExistence
        // to false.
        metaModel = new EdmEntityMetaData 
			  {
				  CheckExistence = false,
				  EdmEntityType = typeof(Beltaro.Operacional.BM.STK_SALDO_SKU),
					QualifiedEntitySetName = "BeltaroOperacional.STK_SALDO_SKU"
			  };
			  metaModelColl.Add(metaModel);
			}
			
			// Maps the IdStkSaldoSku property to the ID_STK_SALDO_SKU column as the key of this
			// set, so this entity's key value is written to that column.
			metaModel.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "STK_SALDO_SKU.ID_STK_SALDO_SKU",
				Source = "IdStkSaldoSku",
				Target = "ID_STK_SALDO_SKU",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.STK_SALDO_SKU",
				RelationPropertyName = "STK_SALDO_SKU"
			});
			
			// Maps IdSku to ID_SKU as a foreign key. Its entity set and relation name point at
			// PRD_SKU_PRODUTO, not STK_SALDO_SKU, even though the mapping is stored on this
			// entity's entry.
			metaModel.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "STK_SALDO_SKU.PRD_SKU_PRODUTO.ID_SKU",
				Source = "IdSku",
				Target = "ID_SKU",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = false,
				IsFK = true,
				QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO",
				RelationPropertyName = "PRD_SKU_PRODUTO"
			});
			
		  // The returned collection is the one received from the base call, now holding the entry
		  // for this set and both property mappings.
		  return metaModelColl;
		}
	}
}
