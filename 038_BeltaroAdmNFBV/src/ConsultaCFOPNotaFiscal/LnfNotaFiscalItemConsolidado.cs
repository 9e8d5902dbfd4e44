/*
 * Describes one row of a consolidated view over outgoing invoice items, published as not updatable
 * (IsUpdatable=false): CFOP id, code and description, item value, invoice and item ids, issuer id
 * and two type fields, keyed by a client-side Guid. Every data property setter follows one
 * pattern: return if the value is unchanged, validate, raise changing, store, raise changed.
 * CreateMetaDataMaps tells the data layer which properties map to which columns of
 * LNF_NOTA_FISCAL_ITEM_SAIDA and related tables. LoadParent asks the domain service for the parent
 * and fills the LnfNotaFiscal navigation property. GetFlatEntities and ResetDetails find no child
 * collections here, so the entity always stands alone.
 */
namespace Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal
{
	using System;
	using System.Data;
	using System.Linq;
	using System.ServiceModel.DomainServices.Server;
	using System.ComponentModel.DataAnnotations;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using Beltaro.Data;

	using Beltaro.Tools;
	using System.Collections.Generic;
    using System.Linq.Expressions;
    
	using Beltaro.Administrativo.BM;
	/// <summary>
	/// Nome Sintético: LnfNotaFiscalItemConsolidado
	/// Projeto: Beltaro.Adm.NF.BV
	/// Aplicação: Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal.LnfNotaFiscalItemConsolidado
	/// Descrição: Consolidado
	/// Data de Criação: 05/04/2018 09:40:23
	/// Histórico
	/// =========
	///
	/// Data de Criação: 05/04/2018 Hora: 09:40
	/// Código da Funcionalidade Específica: 253.99331.20284
	///
	/// </summary>
	
	[System.Runtime.Serialization.DataContractAttribute(Name = "LnfNotaFiscalItemConsolidado", IsReference = false)]
	[Serializable]
	[BeltaroPublicationView(IsUpdatable=false,EdmName="Beltaro.Administrativo.BM.BeltaroAdministrativo",PrimaryKeys="LnfNotaFiscalItemConsolidado.EntityUniqueKey")]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[Consolidado];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA as #Alias#];EdmEntityName[LNF_NOTA_FISCAL_ITEM_SAIDA];EntityRelations[LNF_NOTA_FISCAL_SAIDA(LNF_NOTA_FISCAL_SAIDA)#TRANSPORTADORA(TBC_TRANSPORTADORA)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GEO_CEP(GEO_CEP)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#REDESPACHO(TBC_TRANSPORTADORA)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#CTB_CENTRO_RESULTADO(CTB_CENTRO_RESULTADO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#EMISSOR(TBC_PFJ)#DESTINATARIO(TBC_PFJ)#TBC_PFJ1(TBC_PFJ)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#MVD_DOCUMENTO_SERIE(MVD_DOCUMENTO_SERIE)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_PFJ_ENDERECO(TBC_PFJ_ENDERECO)#TBC_PFJ_ENDERECO1(TBC_PFJ_ENDERECO)#TBC_PFJ_ENDERECO2(TBC_PFJ_ENDERECO)#LNF_REGISTRO_EXPORTACAO(LNF_REGISTRO_EXPORTACAO)#LNF_DECLARACAO_EXPORTACAO(LNF_DECLARACAO_EXPORTACAO)#LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL_LISTA(LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL)#LCF_CLASSIFICACAO_SERVICO(LCF_CLASSIFICACAO_SERVICO)#LCF_CLASSIF_FISCAL_SERVICO(LCF_CLASSIF_FISCAL_SERVICO)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#LCF_CLASSIF_FISCAL(LCF_CLASSIF_FISCAL)#PRD_ITEM_FISCAL(PRD_ITEM_FISCAL)#LCF_COD_ESPECIFICADOR_ST(LCF_COD_ESPECIFICADOR_ST)#PRD_ITEM_FISCAL_INTEGRACAO_FISCAL_LISTA(PRD_ITEM_FISCAL_INTEGRACAO_FISCAL)#PRD_ITEM_FISCAL_NVE_LISTA(PRD_ITEM_FISCAL_NVE)#ATRIBUTO_1_S(LCF_NVE_ATRIBUTO)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#ATRIBUTO_2_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_3_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_4_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_5_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_6_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_7_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_8_S(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_1_S(LCF_NVE_ESPECIFICACAO)#LCF_NVE_ATRIBUTO(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_2_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_3_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_4_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_5_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_6_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_7_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_8_S(LCF_NVE_ESPECIFICACAO)#LCF_CODIGO_FISCAL_OPERACAO(LCF_CODIGO_FISCAL_OPERACAO)#LCF_CODIGO_FISCAL_OPERACAO1(LCF_CODIGO_FISCAL_OPERACAO)#LCF_CODIGO_BENEFICIO_FISCAL(LCF_CODIGO_BENEFICIO_FISCAL)#LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO_LISTA(LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO)];EdmParentEntityName[LNF_NOTA_FISCAL_ITEM_SAIDA];IsIQueryable[true]")]
	public partial class LnfNotaFiscalItemConsolidado : Entity
	{
		// Nullable, so an item without a CFOP id holds null here; the setter's lifted comparison
		// treats two nulls as equal and raises nothing for them.
		private short? _IdCfop;
		// Mapped in CreateMetaDataMaps to ID_NOTA_FISCAL_SAIDA as a foreign key into
		// LNF_NOTA_FISCAL_SAIDA.
		private long _IdNotaFiscal;
		// Mapped to ID_NOTA_FISCAL_ITEM_SAIDA with IsKey=true, though the entity's own identity
		// for publication is EntityUniqueKey.
		private long _IdNotaFiscalItem;
		// Has no entry in CreateMetaDataMaps; its EdmKey reaches the issuer's ID_PFJ through the
		// parent invoice.
		private int _IdPfjEmissor;
		// Not mapped to any column; its EdmKey and FilterDataKey hold the literal 0 instead of a
		// column path.
		private int _TipoEntradaSaida;
		// Also unmapped; its EdmKey is an escaped pair of quotes, a literal and not a column path.
		private string _EntradaSaida;
		private string _CodCfop;
		private string _DescCfop;
		// Nullable decimal, so a missing item value is null and not zero.
		private decimal? _ValorItem;
		// Unset until the EntityUniqueKey getter's IsNullOrEmpty check creates a Guid, or until a
		// caller or deserializer assigns one.
		private System.Guid _entityUniqueKey;

		// Nothing in this class sets it except LoadParent and the property setter, and it has no
		// column map.
		private LnfNotaFiscal _LnfNotaFiscal;

		/// <summary>
		/// Para entidades que possuem chave estrangeira, execulta  uma consulta que carga o objeto pai na propriedade de navegação correspondente.
		/// </summary>
		/// <param name="context">BV em que a consulta será execultada.</param>
		public void LoadParent(ConsultaCFOPNotaFiscalDomainService context)
		{
			// Builds a one-entry search list for the LnfNotaFiscal set; the three expressions
			// below are added in the order field, operator, value, forming the condition Id == the
			// value given.
			List<EntitySearch> queryableEntitySearchList = new List<EntitySearch>();
			EntitySearch entitySearch = new EntitySearch("LnfNotaFiscal");
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "Id"));
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operacao, "=="));
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdNotaFiscalItem));
			queryableEntitySearchList.Add(entitySearch);
			
			// The filter is handed to the domain service as a serialized string, not as the list
			// itself.
			string filterString = SerializationManager<List<EntitySearch>>.ObjectToString(queryableEntitySearchList);
			
			
						// FirstOrDefault keeps at most one match and leaves LnfNotaFiscal null
						// when nothing matches, replacing any invoice already loaded. The
						// assignment goes through the property setter, so PropertyChanged fires
						// only when the result differs from the current reference.
						this.LnfNotaFiscal = context.GetLnfNotaFiscalByEntitySearchNoAssociations(filterString, "").Select(r=>r).FirstOrDefault();
					}

		/// <summary>
		/// Retorna uma lista com a entidade raiz e todas as suas entidades filhas navegáveis (diretamente ou indiretamente) através das propriedades de navegação de coleção.
		/// </summary>
		public virtual List<Object> GetFlatEntities()
		{
			List<Object> entities = new List<Object>();
	
			// The list holds only this instance: the class has no collection navigation
			// properties, and the single LnfNotaFiscal reference is not added.
			entities.Add(this);
			
			return entities;
		}

		/// <summary>
		/// Método reativado, abordagem anterior: Reseta os objetos navegáveis (diretamente ou indiretamente) através das propriedades de navegação de coleção. 
		/// </summary>
		public virtual void ResetDetails()
		{
		}

		// AutoGenerateField=false keeps IdCfop out of generated display fields; IsNull[true]
		// agrees with the nullable type, and CreateMetaDataMaps maps it as a foreign key into
		// LCF_CODIGO_FISCAL_OPERACAO.
		[DataMember(Name = "IdCfop", EmitDefaultValue = true) , XmlAttribute, Editable(true), Display(Name = "Id Cfop", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null), FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP];IsMeasure[false]"), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP")]
		public short? IdCfop 
		{ 
			get
			{
				return _IdCfop;
			}
			
			set
			{
                // The lifted != on short? is true when exactly one side is null or both hold
                // different numbers; setting 5 over 5, or null over null, returns with no
                // validation and no events.
                if(_IdCfop != value)
				{
                    // Validation runs while the field still holds the old value; if it throws,
                    // nothing is stored and no notification fires.
                    this.ValidateProperty("IdCfop", value);
                    this.RaiseDataMemberChanging("IdCfop");
                    // Changing is raised before the store and Changed after it, so listeners see
                    // the old value in the first event and the new one in the second; moving the
                    // assignment would break that order.
                    _IdCfop = value;
                    this.RaiseDataMemberChanged("IdCfop");
			    }
            }
		}

		// IsRequired=true on a non-nullable long means the serialized contract always carries a
		// value, 0 on a fresh instance.
		[DataMember(IsRequired = true, Name = "IdNotaFiscal", EmitDefaultValue = true) , XmlAttribute, Editable(true), Display(Name = "Id Nota Fiscal Saida", Description = "", Order = 9, AutoGenerateField = false, GroupName = "", ResourceType = null), FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA];IsMeasure[false]"), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA")]
		public long IdNotaFiscal 
		{ 
			get
			{
				return _IdNotaFiscal;
			}
			
			set
			{
                // long compares by value; assigning 0 to a fresh instance changes nothing and
                // raises no events.
                if(_IdNotaFiscal != value)
				{
                    this.ValidateProperty("IdNotaFiscal", value);
                    this.RaiseDataMemberChanging("IdNotaFiscal");
                    _IdNotaFiscal = value;
                    this.RaiseDataMemberChanged("IdNotaFiscal");
			    }
            }
		}

		// Display Order 7 and TextBox class, unlike the lookup boxes used for the other id fields;
		// its column is the one marked IsKey in the mapping.
		[DataMember(IsRequired = true, Name = "IdNotaFiscalItem", EmitDefaultValue = true) , XmlAttribute, Editable(true), Display(Name = "Id Nota Fiscal Item Saida", Description = "", Order = 7, AutoGenerateField = false, GroupName = "", ResourceType = null), FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_ITEM_SAIDA];IsMeasure[false]"), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_ITEM_SAIDA")]
		public long IdNotaFiscalItem 
		{ 
			get
			{
				return _IdNotaFiscalItem;
			}
			
			set
			{
                if(_IdNotaFiscalItem != value)
				{
                    this.ValidateProperty("IdNotaFiscalItem", value);
                    this.RaiseDataMemberChanging("IdNotaFiscalItem");
                    _IdNotaFiscalItem = value;
                    this.RaiseDataMemberChanged("IdNotaFiscalItem");
			    }
            }
		}

		// Its EdmKey and FilterDataKey walk LNF_NOTA_FISCAL_SAIDA to EMISSOR and then to ID_PFJ,
		// but CreateMetaDataMaps adds no column map for it.
		[DataMember(IsRequired = true, Name = "IdPfjEmissor", EmitDefaultValue = true) , XmlAttribute, Editable(true), Display(Name = "Id Pfj", Description = "", Order = 15, AutoGenerateField = false, GroupName = "", ResourceType = null), FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.EMISSOR.ID_PFJ];IsMeasure[false]"), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.EMISSOR.ID_PFJ")]
		public int IdPfjEmissor 
		{ 
			get
			{
				return _IdPfjEmissor;
			}
			
			set
			{
                if(_IdPfjEmissor != value)
				{
                    this.ValidateProperty("IdPfjEmissor", value);
                    this.RaiseDataMemberChanging("IdPfjEmissor");
                    _IdPfjEmissor = value;
                    this.RaiseDataMemberChanged("IdPfjEmissor");
			    }
            }
		}

		// ExcludedAsFilter[true] keeps this field out of filters, and AutoGenerateField=false
		// keeps it out of generated display fields.
		[DataMember(IsRequired = true, Name = "TipoEntradaSaida", EmitDefaultValue = true) , XmlAttribute, Editable(true), Display(Name = "", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null), FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]"), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		public int TipoEntradaSaida 
		{ 
			get
			{
				return _TipoEntradaSaida;
			}
			
			set
			{
                if(_TipoEntradaSaida != value)
				{
                    this.ValidateProperty("TipoEntradaSaida", value);
                    this.RaiseDataMemberChanging("TipoEntradaSaida");
                    _TipoEntradaSaida = value;
                    this.RaiseDataMemberChanged("TipoEntradaSaida");
			    }
            }
		}

		// Labelled "Tipo NF" with AutoGenerateField=true, this is the visible one of the two type
		// fields; it is also excluded as a filter.
		[DataMember(IsRequired = true, Name = "EntradaSaida", EmitDefaultValue = true) , XmlAttribute, Editable(true), Display(Name = "Tipo NF", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]"), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
		public string EntradaSaida 
		{ 
			get
			{
				return _EntradaSaida;
			}
			
			set
			{
                // string != compares text, so an equal string held in another instance raises
                // nothing, while null against any non-null string counts as a change.
                if(_EntradaSaida != value)
				{
                    this.ValidateProperty("EntradaSaida", value);
                    this.RaiseDataMemberChanging("EntradaSaida");
                    _EntradaSaida = value;
                    this.RaiseDataMemberChanged("EntradaSaida");
			    }
            }
		}

		// BeltaroStringLength(10) matches Precision[10:0], which limits the code to ten
		// characters.
		[DataMember(Name = "CodCfop", EmitDefaultValue = true) , XmlAttribute, Editable(true), Display(Name = "CFOP", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null), BeltaroStringLength(10), FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP];IsMeasure[false]"), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP")]
		public string CodCfop 
		{ 
			get
			{
				return _CodCfop;
			}
			
			set
			{
                // The setter itself checks no length; the ten-character limit is declared only in
                // the attributes above.
                if(_CodCfop != value)
				{
                    this.ValidateProperty("CodCfop", value);
                    this.RaiseDataMemberChanging("CodCfop");
                    _CodCfop = value;
                    this.RaiseDataMemberChanged("CodCfop");
			    }
            }
		}

		// BeltaroStringLength(250) matches Precision[250:0], which limits the description to 250
		// characters.
		[DataMember(Name = "DescCfop", EmitDefaultValue = true) , XmlAttribute, Editable(true), Display(Name = "Descrição CFOP", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null), BeltaroStringLength(250), FunctionalPoint(@"Precision[250:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CODIGO_FISCAL_OPERACAO.DESC_CFOP];IsMeasure[false]"), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CODIGO_FISCAL_OPERACAO.DESC_CFOP")]
		public string DescCfop 
		{ 
			get
			{
				return _DescCfop;
			}
			
			set
			{
                if(_DescCfop != value)
				{
                    this.ValidateProperty("DescCfop", value);
                    this.RaiseDataMemberChanging("DescCfop");
                    _DescCfop = value;
                    this.RaiseDataMemberChanged("DescCfop");
			    }
            }
		}

		// DataFormatString[N2] shows two decimals with grouping, so 1234.5 appears as 1,234.50
		// under an en-US culture; it is the only property here marked NumericTextBox.
		[DataMember(Name = "ValorItem", EmitDefaultValue = true) , XmlAttribute, Editable(true), Display(Name = "Valor Item", Description = "", Order = 27, AutoGenerateField = true, GroupName = "", ResourceType = null), FunctionalPoint(@"Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM];IsMeasure[false]"), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM")]
		public decimal? ValorItem 
		{ 
			get
			{
				return _ValorItem;
			}
			
			set
			{
                // decimal? compares by numeric value, so 1.0 and 1.00 are equal and raise nothing,
                // while null against any number counts as a change.
                if(_ValorItem != value)
				{
                    this.ValidateProperty("ValorItem", value);
                    this.RaiseDataMemberChanging("ValorItem");
                    _ValorItem = value;
                    this.RaiseDataMemberChanged("ValorItem");
			    }
            }
		}

		// The Key attribute and the class's PrimaryKeys both name this Guid, so entity identity
		// comes from it rather than from any database id.
		[DataMember(Name = "EntityUniqueKey", EmitDefaultValue = true) , XmlAttribute, Editable(true), Key]  
		public System.Guid EntityUniqueKey
		{ 
			get
			{
                // The first read of an unset key stores a new Guid, so later reads of the same
                // instance return that value; this write skips ValidateProperty and raises no
                // changing or changed events.
                if (_entityUniqueKey.IsNullOrEmpty())
                    _entityUniqueKey = System.Guid.NewGuid();
						
				return _entityUniqueKey;
			}
			
			set
			{
                // Assigning a key, for example during deserialization, replaces the generated one
                // through the usual validate-and-notify sequence.
                if(_entityUniqueKey != value)
				{
                    this.ValidateProperty("EntityUniqueKey", value);
                    this.RaiseDataMemberChanging("EntityUniqueKey");
                    _entityUniqueKey = value;
                    this.RaiseDataMemberChanged("EntityUniqueKey");
			    }
            }
		}

		// Include marks the association to travel with the entity, while XmlIgnore and SoapIgnore
		// leave it out of XML and SOAP serialization.
		[DataMember(Name = "LnfNotaFiscal", EmitDefaultValue = true) , XmlAttribute, Include, Display(AutoGenerateField=false), XmlIgnore, SoapIgnore]
		public LnfNotaFiscal LnfNotaFiscal
        { 
			get
			{
				return this._LnfNotaFiscal;
			}
			
			set
			{
                // Unlike the data properties, this setter skips ValidateProperty and the
                // data-member changing and changed events, and raises only PropertyChanged after
                // storing.
                if(this._LnfNotaFiscal != value)
				{
					this._LnfNotaFiscal = value;
					                    this.RaisePropertyChanged("LnfNotaFiscal");
				}
            }
		}
			
		// Returns the base metadata list extended with the column mappings of this view.
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
            #region Mapeamento para o Datasource

            // Starting from the base list keeps whatever maps the base Entity supplies; this
            // method only adds to it.
            var mapsource = base.CreateMetaDataMaps();
            
		    EdmEntityMetaData map;

			#region Mapeamento do Consolidado: Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_ITEM_SAIDA

			// Looks up the entry by its qualified set name, so an entry already present for
			// LNF_NOTA_FISCAL_ITEM_SAIDA is extended instead of a second one being added.
			map = mapsource.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA").FirstOrDefault();

            // Only when no entry exists is one created; in either case the property maps below go
            // into the single entry held by map.
            if (map == null)
            {
	            // A new entry gets CheckExistence=false and the LNF_NOTA_FISCAL_ITEM_SAIDA type
	            // from Beltaro.Administrativo.BM.
	            map = new EdmEntityMetaData()
					{
						CheckExistence = false,
						EdmEntityType = typeof(Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_ITEM_SAIDA),
						QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA"
					};
				// Adding the entry before its property maps is safe because mapsource holds the
				// same object reference that the Add calls below fill.
				mapsource.Add(map);
            }
			    			
			// Each EdmKey here must match the EdmKey in that property's BeltaroPublicationField
			// attribute, or the property and its mapping will name different columns.
			map.PropertiesMap.Add(new EdmEntityPropertydMap() {
											EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM",
						                    Source = "ValorItem",
						                    Target = "VALOR_ITEM",						                    NoUpdatable = false,						                    IsKey = false,						                    IsFK = false,						                    QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA",						                    RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA"						 });			map.PropertiesMap.Add(new EdmEntityPropertydMap() {
											EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_ITEM_SAIDA",
						                    Source = "IdNotaFiscalItem",
						                    Target = "ID_NOTA_FISCAL_ITEM_SAIDA",						                    TargetKeyName = "",						                    NoUpdatable = false,						                    IsKey = true,						                    IsFK = false,						                    QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA",						                    RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA"						 });			map.PropertiesMap.Add(new EdmEntityPropertydMap() {
											EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP",
						                    Source = "IdCfop",
						                    Target = "ID_CFOP",						                    TargetKeyName = "",						                    NoUpdatable = false,						                    IsKey = false,						                    IsFK = true,						                    QualifiedEntitySetName = "BeltaroAdministrativo.LCF_CODIGO_FISCAL_OPERACAO",						                    RelationPropertyName = "LCF_CODIGO_FISCAL_OPERACAO"						 });			map.PropertiesMap.Add(new EdmEntityPropertydMap() {
											EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA",
						                    Source = "IdNotaFiscal",
						                    Target = "ID_NOTA_FISCAL_SAIDA",						                    TargetKeyName = "",						                    NoUpdatable = false,						                    IsKey = false,						                    IsFK = true,						                    QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA",						                    RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA"						 });
			#endregion

           	// The entry now carries four property maps: ValorItem, IdNotaFiscalItem as key, and
           	// IdCfop and IdNotaFiscal as foreign keys whose QualifiedEntitySetName names the
           	// related table. IdPfjEmissor, TipoEntradaSaida, EntradaSaida, CodCfop, DescCfop and
           	// EntityUniqueKey get no column map from this method.
           	return mapsource;
        }
	            #endregion
	}
}
