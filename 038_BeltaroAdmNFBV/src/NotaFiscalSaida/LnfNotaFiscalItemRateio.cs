/*
 * Holds one apportionment (rateio) row linked to an LnfNotaFiscalItemSaida record: a percentage
 * and a value with a competence date, tied to a branch, a financial account and a result center
 * through integer ids, plus their codes and descriptions. Each public property wraps a private
 * field. Its setter ignores unchanged values, validates the new one, then raises changing and
 * changed notifications around the assignment. LoadParent fills the LnfNotaFiscalItemSaida
 * association by querying the domain service with a serialized search on IdNotaFiscalItemSaida, so
 * that id must be set first. CreateMetaDataMaps adds this entity set and its column maps to the
 * metadata list built by the base class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;



namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
  // The class attributes declare ID_NOTA_FISCAL_ITEM_RATEIO as the view's primary key, with
  // IsUpdatable false. The functional-point metadata names IdNotaFiscalItemRateio as the temporary
  // key and LNF_NOTA_FISCAL_ITEM_SAIDA as the parent entity. Its entity list pairs each related
  // table with the id property that joins it, such as CTB_CENTRO_RESULTADO with IdCentroResultado.
  // The DataContract uses IsReference false, so instances are serialized by value rather than with
  // object-reference tracking.
  [Serializable()]
  [BeltaroPublicationViewAttribute(PrimaryKeys = "LNF_NOTA_FISCAL_ITEM_RATEIO.ID_NOTA_FISCAL_ITEM_RATEIO",
                                IsUpdatable = false,
                                EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
  [FunctionalPoint("ClassDescription[ ];DisplayName[Rateio do Item];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdNotaFiscalItemRateio];ReadOnly[false];Entities[LNF_NOTA_FISCAL_ITEM_RATEIO:IdNotaFiscalItemRateio|CTB_CENTRO_RESULTADO:IdCentroResultado|FIN_CONTA:IdContaFinanceira|TBC_FILIAL:IdFilialPfj];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[LNF_NOTA_FISCAL_ITEM_RATEIO];EntityRelations[LNF_NOTA_FISCAL_ITEM_ENTRADA(LNF_NOTA_FISCAL_ITEM_ENTRADA)#LNF_NOTA_FISCAL_ENTRADA(LNF_NOTA_FISCAL_ENTRADA)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#EMISSOR(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#DESTINATARIO(TBC_PFJ)#TBC_PFJ1(TBC_PFJ)#MVD_DOCUMENTO_SERIE(MVD_DOCUMENTO_SERIE)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TRANSPORTADORA(TBC_TRANSPORTADORA)#REDESPACHO(TBC_TRANSPORTADORA)#LCF_CLASSIFICACAO_SERVICO(LCF_CLASSIFICACAO_SERVICO)#LCF_CLASSIF_FISCAL_SERVICO(LCF_CLASSIF_FISCAL_SERVICO)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#PRD_ITEM_FISCAL(PRD_ITEM_FISCAL)#LCF_COD_ESPECIFICADOR_ST(LCF_COD_ESPECIFICADOR_ST)#LCF_CLASSIF_FISCAL(LCF_CLASSIF_FISCAL)#PRD_ITEM_FISCAL_NVE_LISTA(PRD_ITEM_FISCAL_NVE)#ATRIBUTO_1_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_2_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_3_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_4_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_5_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_6_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_7_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_8_S(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_1_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_2_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_3_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_4_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_5_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_6_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_7_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_8_S(LCF_NVE_ESPECIFICACAO)#LCF_CODIGO_FISCAL_OPERACAO(LCF_CODIGO_FISCAL_OPERACAO)#LCF_CODIGO_FISCAL_OPERACAO1(LCF_CODIGO_FISCAL_OPERACAO)#LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO_LISTA(LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO)#LNF_NOTA_FISCAL_ITEM_SAIDA(LNF_NOTA_FISCAL_ITEM_SAIDA)#LNF_NOTA_FISCAL_SAIDA(LNF_NOTA_FISCAL_SAIDA)#LNF_REGISTRO_EXPORTACAO(LNF_REGISTRO_EXPORTACAO)#LNF_DECLARACAO_EXPORTACAO(LNF_DECLARACAO_EXPORTACAO)#LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO_LISTA(LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO)#CTB_CENTRO_RESULTADO(CTB_CENTRO_RESULTADO)#CTB_CENTRO_RESULTADO1(CTB_CENTRO_RESULTADO)#FIN_CONTA(FIN_CONTA)#FIN_CONTA_TIPO(FIN_CONTA_TIPO)];EdmParentEntityName[LNF_NOTA_FISCAL_ITEM_SAIDA];IsIQueryable[true]")]
  [DataContract(IsReference = false, Name = "LnfNotaFiscalItemRateio")]
  public class LnfNotaFiscalItemRateio : Entity
  {
    #region Propriedades e atributos
    // Backing fields are read and written only through the properties below, except
    // TemporaryIdNotaFiscalItemRateio's getter. That getter reads _IdNotaFiscalItemRateio
    // directly, bypassing its getter.
    private System.String _CodCentroResultado;
    private System.String _CodigoFilial;
    private System.String _ContaFinanceira;
    // Value type, so it is never null. Without defaults it holds DateTime.MinValue until a value
    // is assigned.
    private DateTime _DataCompetencia;
    private System.String _DescCentroResultado;
    private System.String _DescContaFinanceira;
    // The three integer ids below are non-nullable, so an unset reference reads as 0 rather than
    // null. Metadata maps each of them as a foreign key in CreateMetaDataMaps.
    private System.Int32 _IdCentroResultado;
    private System.Int32 _IdContaFinanceira;
    private System.Int32 _IdFilialPfj;
    // Primary key of the row. The [Key] attribute and the key map in CreateMetaDataMaps both point
    // at ID_NOTA_FISCAL_ITEM_RATEIO.
    private System.Int64 _IdNotaFiscalItemRateio;
    // The only nullable id here. A row can exist without a parent item reference, and LoadParent
    // searches with whatever this holds, null included.
    private System.Int64? _IdNotaFiscalItemSaida;
    private System.String _NomeFilial;
    // Percentage and value are stored independently. Nothing in this class derives one from the
    // other.
    private System.Decimal _PercentualRateioItem;
    private System.Decimal _ValorRateioItem;
    // Client-side key kept apart from the persisted id. The getter seeds it from
    // _IdNotaFiscalItemRateio on first read when it is still empty.
    private System.Int64 _TemporaryIdNotaFiscalItemRateio;
    #endregion

    #region Construtores

    // Parameterless constructor delegates to the overload with setDefaults true, so serializers or
    // callers using new() always get DataCompetencia set to the current time.
    public LnfNotaFiscalItemRateio()
      : this(true)
    {
    }

    // Pass false to skip default values. This is useful when every property will be filled from
    // stored data right after construction, and it avoids a change notification for a date that is
    // about to be overwritten.
    public LnfNotaFiscalItemRateio(bool setDefaults)
    {
      // Only DataCompetencia has a default. Every other field keeps its language default (null
      // strings, 0 numbers, null for IdNotaFiscalItemSaida).
      if (setDefaults)
      {
        // Uses local time, matching DefaultValue[System.DateTime.Now] in the property metadata.
        // The assignment goes through the property setter, so it is validated and raises the
        // changing and changed notifications even during construction.
        this.DataCompetencia = System.DateTime.Now;
      }
    }
    
    #endregion

    /// <summary>
    /// Load a many to one or one to one parent
    /// </summary>
    public void LoadParent(NotaFiscalSaidaDomainService context)
    {
      // Creates the search parameters
      List<EntitySearch> searchParametersList = new List<EntitySearch>();

      // The entity name string must match the type the domain service searches. The expressions
      // are added in name, operator, value order, which is how one condition is described.
      EntitySearch searchParameter1 = new EntitySearch("LnfNotaFiscalItemSaida");
      searchParameter1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdNotaFiscalItemSaida"));
      searchParameter1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyOperator, "=="));
      // The value is read at call time. If IdNotaFiscalItemSaida is changed afterward, the
      // association is not reloaded automatically; LoadParent must be called again.
      searchParameter1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyValue, this.IdNotaFiscalItemSaida));
      // Only one search parameter is added, so the lookup matches on the parent id alone. For
      // example, IdNotaFiscalItemSaida 42 yields a single condition, IdNotaFiscalItemSaida == 42.
      searchParametersList.Add(searchParameter1);

      // Serialize the parameters
        string searchParameterListSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(searchParametersList);
		
      // Load the entity
      
                this.LnfNotaFiscalItemSaida = context.GetLnfNotaFiscalItemSaidaByEntitySearchNoAssociations(searchParameterListSerialized, "").Select(r => r).FirstOrDefault();
					
    }
    
    /// <summary>
    /// Retorna os objetos dessa entidade e de seus filhos de forma recursiva
    /// </summary>
    public virtual List<Object> GetFlatEntities()
    {
      // Returns a fresh list on each call, so callers may add to it without affecting this entity.
      // Here it holds exactly one element, this instance, because the class declares no composed
      // child collections to walk.
      List<Object> entities = new List<Object>();

      /* Adiciona a entidade */
      entities.Add(this);

      // The method is virtual, so derived types can append their own children after calling the
      // base. The association to LnfNotaFiscalItemSaida is a parent, not a child, and is not
      // included.
      return entities;
    }

    /// <summary>
    /// Reseta as informações do objeto e seus objetos composição
    /// </summary>
    public virtual void ResetDetails()
    {
    }
    
    #region Propriedades

    /// <summary>
    /// CodCentroResultado Property
    /// </summary>
    [DataMember(Name = "CodCentroResultado", EmitDefaultValue = true, IsRequired = true)]
    [XmlAttribute]
    [BeltaroStringLength(25)]
    [Editable(true)][Display(Name = "Cod Centro Resultado", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
    [FunctionalPoint("Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpCtbCentroResultadoNFItem];LookUpTitle[Seleção de (Cod Centro Resultado)];LookUpQuery[executeLookUpCtbCentroResultadoNFItem];LookUpFinalize[finalizeLookUpCtbCentroResultadoNFItem];LookUpDisplayColumns[{\"CodCentroResultado\" : \"Cód. Centro Resultado\", \"DescCentroResultado\" : \"Centro de Resultado\", \"IdCentroResultado\" : \"Centro de Resultado\"}];LookUpColumns[{\"CodCentroResultado\" : true, \"DescCentroResultado\" : true, \"IdCentroResultado\" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.CTB_CENTRO_RESULTADO.COD_CENTRO_RESULTADO];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodCentroResultado#false##25:0##Cód. Centro Resultado#0#true##::LookUpCtbCentroResultadoNFItem##false#false#CTB_CENTRO_RESULTADO#CTB_CENTRO_RESULTADO#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable###true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.CTB_CENTRO_RESULTADO.COD_CENTRO_RESULTADO")]
    public System.String CodCentroResultado
    {
      // Plain field read with no lazy loading or fallback, so it returns null until set or loaded.
      // The metadata caps it at 25 characters.
      get
      {
        return this._CodCentroResultado;
      }
      set
      {
        // Ordinal string comparison. Assigning the same text again, such as "CR01" over "CR01",
        // does nothing and raises no events, while "cr01" counts as a change. The steps that
        // follow run in a fixed order: validate, raise changing, assign, raise changed. A listener
        // to the changing event still sees the old value.
        if (this._CodCentroResultado != value)
        {
          // Validation runs before any notification or assignment. If it throws, the field keeps
          // its old value and neither event is raised. The metadata caps the value at 25
          // characters.
          this.ValidateProperty("CodCentroResultado", value);
          // Raised before the assignment so listeners see the old value. Reordering these lines
          // would hand them the new value instead.
          this.RaiseDataMemberChanging("CodCentroResultado");
          this._CodCentroResultado = value;
          // Raised only after the field holds the new value, so a handler reading
          // CodCentroResultado gets the updated text.
          this.RaiseDataMemberChanged("CodCentroResultado");
        }
      }
    }

    /// <summary>
    /// CodigoFilial Property
    /// </summary>
    [DataMember(Name = "CodigoFilial", EmitDefaultValue = true)]
    [XmlAttribute]
    [BeltaroStringLength(18)]
    [Editable(true)][Display(Name = "Codigo Filial", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
    [FunctionalPoint("Precision[18:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilialRateioItem];LookUpTitle[Seleção de (Codigo Filial)];LookUpQuery[executeLookUpTbcFilialRateioItem];LookUpFinalize[finalizeLookUpTbcFilialRateioItem];LookUpDisplayColumns[{\"CodigoFilial\" : \"Código Filial\", \"NomeFilial\" : \"Filial\", \"IdFilialPfj\" : \"Filial\"}];LookUpColumns[{\"CodigoFilial\" : true, \"NomeFilial\" : true, \"IdFilialPfj\" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.TBC_FILIAL.CODIGO_FILIAL];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodigoFilial#false##18:0##Código Filial#0#true##::LookUpTbcFilialRateioItem##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#IdFilialPfjMatrizContabil[IdFilialPfjMatrizContabil]##true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.TBC_FILIAL.CODIGO_FILIAL")]
    public System.String CodigoFilial
    {
      // Nullable in the metadata (IsNull[true]), length 18. It shares the branch lookup definition
      // with NomeFilial and IdFilialPfj, whose column list names all three properties.
      get
      {
        return this._CodigoFilial;
      }
      set
      {
        // Same guard, validate, notify and assign order as the other setters. Setting null over
        // null is not a change, and no events are raised.
        if (this._CodigoFilial != value)
        {
          // The property name passed must match the member name exactly, since it identifies which
          // property is validated and notified.
          this.ValidateProperty("CodigoFilial", value);
          this.RaiseDataMemberChanging("CodigoFilial");
          this._CodigoFilial = value;
          this.RaiseDataMemberChanged("CodigoFilial");
        }
      }
    }

    /// <summary>
    /// ContaFinanceira Property
    /// </summary>
    [DataMember(Name = "ContaFinanceira", EmitDefaultValue = true, IsRequired = true)]
    [XmlAttribute]
    [BeltaroStringLength(25)]
    [Editable(true)][Display(Name = "Conta Financeira", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
    [FunctionalPoint("Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpFinContaNFItem];LookUpTitle[Seleção de (Conta Financeira)];LookUpQuery[executeLookUpFinContaNFItem];LookUpFinalize[finalizeLookUpFinContaNFItem];LookUpDisplayColumns[{\"ContaFinanceira\" : \"Cód. Conta Receita\", \"DescContaFinanceira\" : \"Conta Receita\", \"IdContaFinanceira\" : \"Conta Receita\"}];LookUpColumns[{\"ContaFinanceira\" : true, \"DescContaFinanceira\" : true, \"IdContaFinanceira\" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.FIN_CONTA.CONTA_FINANCEIRA];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#ContaFinanceira#true##25:0##Cód. Conta Receita#0#true##::LookUpFinContaNFItem##false#false#FIN_CONTA#FIN_CONTA#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#LxContaTipo[LxContaTipo]##true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.FIN_CONTA.CONTA_FINANCEIRA")]
    public System.String ContaFinanceira
    {
      // Required in the data contract and capped at 25 characters. It is the account code that
      // goes with IdContaFinanceira and DescContaFinanceira in the same lookup definition.
      get
      {
        return this._ContaFinanceira;
      }
      set
      {
        // String inequality is ordinal and case-sensitive, so a change of case alone still
        // triggers validation and both notifications.
        if (this._ContaFinanceira != value)
        {
          // The lookup's extra filter in the publication attribute is LxContaTipo. That filter
          // belongs to the lookup query, not to this setter, which only validates the value given.
          this.ValidateProperty("ContaFinanceira", value);
          this.RaiseDataMemberChanging("ContaFinanceira");
          this._ContaFinanceira = value;
          this.RaiseDataMemberChanged("ContaFinanceira");
        }
      }
    }

    /// <summary>
    /// DataCompetencia Property
    /// </summary>
    [DataMember(Name = "DataCompetencia", EmitDefaultValue = true, IsRequired = true)]
    [XmlAttribute]
    [Editable(true)][Display(Name = "Data de Competência", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[System.DateTime.Now];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfNotaFiscalItemRateio];LookUpTitle[Seleção de (Data de Competência)];LookUpQuery[executeLookUpLnfNotaFiscalItemRateio];LookUpFinalize[finalizeLookUpLnfNotaFiscalItemRateio];LookUpDisplayColumns[{\"DataCompetencia\" : \"Data de Competência\", \"PercRateio\" : \"Percentual\", \"ValorRateio\" : \"Valor\"}];LookUpColumns[{\"DataCompetencia\" : true, \"PercRateio\" : true, \"ValorRateio\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.DATA_COMPETENCIA];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.DateTime#DataCompetencia#false##10:0##Data de Competência#9#true##::LookUpLnfNotaFiscalItemRateio#Beltaro.Adm.Fin.Apoio.BV.SPA/GeraRateio#true#false##LNF_NOTA_FISCAL_ITEM_RATEIO#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#CodigoFilial,IdFilialPfj,NomeFilial[CodigoFilial,IdFilialPfj,NomeFilial]##true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.DATA_COMPETENCIA")]
    public DateTime DataCompetencia
    {
      // Returns the stored date as is. There is no time-zone or date-only conversion here, even
      // though the display format is "d".
      get
      {
        return this._DataCompetencia;
      }
      set
      {
        // DateTime equality compares ticks only and ignores Kind. Assigning the same instant with
        // a different Kind therefore counts as unchanged and raises nothing.
        if (this._DataCompetencia != value)
        {
          // Validation sees the full timestamp. The constructor default carries the time of day
          // from DateTime.Now, not midnight.
          this.ValidateProperty("DataCompetencia", value);
          this.RaiseDataMemberChanging("DataCompetencia");
          // The new date is stored only after the changing notification. Handlers of that event
          // still read the previous date.
          this._DataCompetencia = value;
          this.RaiseDataMemberChanged("DataCompetencia");
        }
      }
    }

    /// <summary>
    /// DescCentroResultado Property
    /// </summary>
    [DataMember(Name = "DescCentroResultado", EmitDefaultValue = true, IsRequired = true)]
    [XmlAttribute]
    [BeltaroStringLength(90)]
    [Editable(true)][Display(Name = "Centro de Resultado", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [FunctionalPoint("Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpCtbCentroResultadoNFItem];LookUpTitle[Seleção de (Centro de Resultado)];LookUpQuery[executeLookUpCtbCentroResultadoNFItem];LookUpFinalize[finalizeLookUpCtbCentroResultadoNFItem];LookUpDisplayColumns[{\"CodCentroResultado\" : \"Cód. Centro Resultado\", \"DescCentroResultado\" : \"Centro de Resultado\", \"IdCentroResultado\" : \"Centro de Resultado\"}];LookUpColumns[{\"CodCentroResultado\" : true, \"DescCentroResultado\" : true, \"IdCentroResultado\" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.CTB_CENTRO_RESULTADO.DESC_CENTRO_RESULTADO];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescCentroResultado#false##90:0##Centro de Resultado#1#true##::LookUpCtbCentroResultadoNFItem##false#false#CTB_CENTRO_RESULTADO#CTB_CENTRO_RESULTADO#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable###true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.CTB_CENTRO_RESULTADO.DESC_CENTRO_RESULTADO")]
    public System.String DescCentroResultado
    {
      // Capped at 90 characters, required in the data contract. It is the description half of the
      // result center trio keyed by IdCentroResultado.
      get
      {
        return this._DescCentroResultado;
      }
      set
      {
        // The usual guard. Reassigning an identical description raises no events, which keeps
        // repeated lookup fills from flagging the row as changed.
        if (this._DescCentroResultado != value)
        {
          // Validation happens before the changing notification. A value rejected here leaves both
          // the field and listeners untouched.
          this.ValidateProperty("DescCentroResultado", value);
          this.RaiseDataMemberChanging("DescCentroResultado");
          this._DescCentroResultado = value;
          this.RaiseDataMemberChanged("DescCentroResultado");
        }
      }
    }

    /// <summary>
    /// DescContaFinanceira Property
    /// </summary>
    [DataMember(Name = "DescContaFinanceira", EmitDefaultValue = true, IsRequired = true)]
    [XmlAttribute]
    [BeltaroStringLength(90)]
    [Editable(true)][Display(Name = "Conta Receita", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [FunctionalPoint("Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpFinContaNFItem];LookUpTitle[Seleção de (Conta Receita)];LookUpQuery[executeLookUpFinContaNFItem];LookUpFinalize[finalizeLookUpFinContaNFItem];LookUpDisplayColumns[{\"ContaFinanceira\" : \"Cód. Conta Receita\", \"DescContaFinanceira\" : \"Conta Receita\", \"IdContaFinanceira\" : \"Conta Receita\"}];LookUpColumns[{\"ContaFinanceira\" : true, \"DescContaFinanceira\" : true, \"IdContaFinanceira\" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.FIN_CONTA.DESC_CONTA_FINANCEIRA];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescContaFinanceira#false##90:0##Conta Receita#1#true##::LookUpFinContaNFItem##false#false#FIN_CONTA#FIN_CONTA#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#LxContaTipo[LxContaTipo]##true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.FIN_CONTA.DESC_CONTA_FINANCEIRA")]
    public System.String DescContaFinanceira
    {
      // Capped at 90 characters. It describes the account referenced by IdContaFinanceira, and
      // CreateMetaDataMaps adds no column map for it.
      get
      {
        return this._DescContaFinanceira;
      }
      set
      {
        // Unchanged values short-circuit here, so validation and both events are skipped.
        if (this._DescContaFinanceira != value)
        {
          // Uses the same validate, changing, assign, changed order as every other mapped property
          // in this class.
          this.ValidateProperty("DescContaFinanceira", value);
          this.RaiseDataMemberChanging("DescContaFinanceira");
          this._DescContaFinanceira = value;
          this.RaiseDataMemberChanged("DescContaFinanceira");
        }
      }
    }

    /// <summary>
    /// IdCentroResultado Property
    /// </summary>
    [DataMember(Name = "IdCentroResultado", EmitDefaultValue = true, IsRequired = true)]
    [XmlAttribute]
    [Editable(true)][Display(Name = "Id Centro Resultado", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
    [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpCtbCentroResultadoNFItem];LookUpTitle[Seleção de (Id Centro Resultado)];LookUpQuery[executeLookUpCtbCentroResultadoNFItem];LookUpFinalize[finalizeLookUpCtbCentroResultadoNFItem];LookUpDisplayColumns[{\"CodCentroResultado\" : \"Cód. Centro Resultado\", \"DescCentroResultado\" : \"Centro de Resultado\", \"IdCentroResultado\" : \"Centro de Resultado\"}];LookUpColumns[{\"CodCentroResultado\" : true, \"DescCentroResultado\" : true, \"IdCentroResultado\" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.CTB_CENTRO_RESULTADO.ID_CENTRO_RESULTADO];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdCentroResultado#true##12:0##Centro de Resultado#2#false##::LookUpCtbCentroResultadoNFItem##false#false#CTB_CENTRO_RESULTADO#CTB_CENTRO_RESULTADO#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable###true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.CTB_CENTRO_RESULTADO.ID_CENTRO_RESULTADO")]
    public System.Int32 IdCentroResultado
    {
      // Returns 0 when no result center has been assigned, because the field is a non-nullable
      // int.
      get
      {
        return this._IdCentroResultado;
      }
      set
      {
        // Integer comparison. Writing 0 over a freshly constructed row is not a change and raises
        // nothing.
        if(this._IdCentroResultado != value)
        {
          // Runs before notifications, so a rejected id leaves the previous foreign key in place.
          this.ValidateProperty("IdCentroResultado", value);
          this.RaiseDataMemberChanging("IdCentroResultado");
          this._IdCentroResultado = value;
          // After this notification the id may no longer agree with CodCentroResultado and
          // DescCentroResultado. Nothing in this setter updates those related fields.
          this.RaiseDataMemberChanged("IdCentroResultado");
        }
      }
    }

    /// <summary>
    /// IdContaFinanceira Property
    /// </summary>
    [DataMember(Name = "IdContaFinanceira", EmitDefaultValue = true, IsRequired = true)]
    [XmlAttribute]
    [Editable(true)][Display(Name = "Id Conta Financeira", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
    [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpFinContaNFItem];LookUpTitle[Seleção de (Id Conta Financeira)];LookUpQuery[executeLookUpFinContaNFItem];LookUpFinalize[finalizeLookUpFinContaNFItem];LookUpDisplayColumns[{\"ContaFinanceira\" : \"Cód. Conta Receita\", \"DescContaFinanceira\" : \"Conta Receita\", \"IdContaFinanceira\" : \"Conta Receita\"}];LookUpColumns[{\"ContaFinanceira\" : true, \"DescContaFinanceira\" : true, \"IdContaFinanceira\" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.FIN_CONTA.ID_CONTA_FINANCEIRA];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdContaFinanceira#true##12:0##Conta Receita#2#false##::LookUpFinContaNFItem##false#false#FIN_CONTA#FIN_CONTA#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#LxContaTipo[LxContaTipo]##true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.FIN_CONTA.ID_CONTA_FINANCEIRA")]
    public System.Int32 IdContaFinanceira
    {
      // Returns 0 until an account is assigned. It is mapped as a foreign key to FIN_CONTA in
      // CreateMetaDataMaps.
      get
      {
        return this._IdContaFinanceira;
      }
      set
      {
        // Integer comparison. A repeated assignment of the same id is ignored.
        if(this._IdContaFinanceira != value)
        {
          // Validation precedes notifications, matching the other setters.
          this.ValidateProperty("IdContaFinanceira", value);
          this.RaiseDataMemberChanging("IdContaFinanceira");
          this._IdContaFinanceira = value;
          // Only IdContaFinanceira changes here. ContaFinanceira and DescContaFinanceira keep
          // their values unless set separately.
          this.RaiseDataMemberChanged("IdContaFinanceira");
        }
      }
    }

    /// <summary>
    /// IdFilialPfj Property
    /// </summary>
    [DataMember(Name = "IdFilialPfj", EmitDefaultValue = true, IsRequired = true)]
    [XmlAttribute]
    [Editable(true)][Display(Name = "Id Filial Pfj", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
    [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilialRateioItem];LookUpTitle[Seleção de (Id Filial Pfj)];LookUpQuery[executeLookUpTbcFilialRateioItem];LookUpFinalize[finalizeLookUpTbcFilialRateioItem];LookUpDisplayColumns[{\"CodigoFilial\" : \"Código Filial\", \"NomeFilial\" : \"Filial\", \"IdFilialPfj\" : \"Filial\"}];LookUpColumns[{\"CodigoFilial\" : true, \"NomeFilial\" : true, \"IdFilialPfj\" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdFilialPfj#true##12:0##Filial#3#false##::LookUpTbcFilialRateioItem##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#IdFilialPfjMatrizContabil[IdFilialPfjMatrizContabil]##true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.TBC_FILIAL.ID_FILIAL_PFJ")]
    public System.Int32 IdFilialPfj
    {
      // Returns 0 until a branch is assigned. It is mapped as a foreign key to TBC_FILIAL.
      get
      {
        return this._IdFilialPfj;
      }
      set
      {
        // Integer comparison. Setting the current branch id again raises no events.
        if(this._IdFilialPfj != value)
        {
          // Validated before any notification, so a failure leaves the old branch id.
          this.ValidateProperty("IdFilialPfj", value);
          this.RaiseDataMemberChanging("IdFilialPfj");
          this._IdFilialPfj = value;
          // CodigoFilial and NomeFilial are not touched by this setter and can go stale if only
          // the id changes.
          this.RaiseDataMemberChanged("IdFilialPfj");
        }
      }
    }

    /// <summary>
    /// IdNotaFiscalItemRateio Property
    /// </summary>
    [DataMember(Name = "IdNotaFiscalItemRateio", EmitDefaultValue = true, IsRequired = true)]
    [XmlAttribute]
    [Editable(true)][Display(Name = "Id Nota Fiscal Item Rateio", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
    [Key]
    [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.ID_NOTA_FISCAL_ITEM_RATEIO];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.ID_NOTA_FISCAL_ITEM_RATEIO")]
    public System.Int64 IdNotaFiscalItemRateio
    {
      // Returns 0 for a row whose key has not been assigned. The metadata marks the column as an
      // automatic sequence (IsAutomaticSequency[true]).
      get
      {
        return this._IdNotaFiscalItemRateio;
      }
      set
      {
        // Long comparison. Reassigning the same key is a no-op with no events.
        if(this._IdNotaFiscalItemRateio != value)
        {
          // The key goes through the same validation and notification as ordinary fields.
          this.ValidateProperty("IdNotaFiscalItemRateio", value);
          this.RaiseDataMemberChanging("IdNotaFiscalItemRateio");
          this._IdNotaFiscalItemRateio = value;
          // Changing the key does not update TemporaryIdNotaFiscalItemRateio once that has been
          // seeded. The two can diverge after the first read of the temporary key.
          this.RaiseDataMemberChanged("IdNotaFiscalItemRateio");
        }
      }
    }

    /// <summary>
    /// IdNotaFiscalItemSaida Property
    /// </summary>
    [DataMember(Name = "IdNotaFiscalItemSaida", EmitDefaultValue = true)]
    [XmlAttribute]
    [Editable(true)][Display(Name = "Id Nota Fiscal Item Saida", Description = "", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
    [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_ITEM_SAIDA];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_ITEM_SAIDA")]
    public System.Int64? IdNotaFiscalItemSaida
    {
      // Returns null when no parent item is linked. Callers must handle the nullable value.
      get
      {
        return this._IdNotaFiscalItemSaida;
      }
      set
      {
        // Lifted nullable comparison: null and 0 are different. Assigning 0 to a null field counts
        // as a change and raises both events, while null over null does not.
        if(this._IdNotaFiscalItemSaida != value)
        {
          // A null value is passed to validation as is. The property is optional in the data
          // contract, with no IsRequired.
          this.ValidateProperty("IdNotaFiscalItemSaida", value);
          this.RaiseDataMemberChanging("IdNotaFiscalItemSaida");
          this._IdNotaFiscalItemSaida = value;
          // Changing the parent id does not reload or clear the LnfNotaFiscalItemSaida
          // association. Call LoadParent again to refresh it.
          this.RaiseDataMemberChanged("IdNotaFiscalItemSaida");
        }
      }
    }

    /// <summary>
    /// NomeFilial Property
    /// </summary>
    [DataMember(Name = "NomeFilial", EmitDefaultValue = true)]
    [XmlAttribute]
    [BeltaroStringLength(60)]
    [Editable(true)][Display(Name = "Filial", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilialRateioItem];LookUpTitle[Seleção de (Filial)];LookUpQuery[executeLookUpTbcFilialRateioItem];LookUpFinalize[finalizeLookUpTbcFilialRateioItem];LookUpDisplayColumns[{\"CodigoFilial\" : \"Código Filial\", \"NomeFilial\" : \"Filial\", \"IdFilialPfj\" : \"Filial\"}];LookUpColumns[{\"CodigoFilial\" : true, \"NomeFilial\" : true, \"IdFilialPfj\" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.TBC_FILIAL.NOME_FILIAL];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#NomeFilial#false##60:0##Filial#2#true##::LookUpTbcFilialRateioItem##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#IdFilialPfjMatrizContabil[IdFilialPfjMatrizContabil]##true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.TBC_FILIAL.NOME_FILIAL")]
    public System.String NomeFilial
    {
      // Nullable, capped at 60 characters. It is the branch name shown alongside CodigoFilial.
      get
      {
        return this._NomeFilial;
      }
      set
      {
        // Ordinal comparison. The same name assigned twice raises nothing.
        if (this._NomeFilial != value)
        {
          // Validated before notifications, as in the other setters.
          this.ValidateProperty("NomeFilial", value);
          this.RaiseDataMemberChanging("NomeFilial");
          this._NomeFilial = value;
          this.RaiseDataMemberChanged("NomeFilial");
        }
      }
    }

    /// <summary>
    /// PercentualRateioItem Property
    /// </summary>
    [DataMember(Name = "PercentualRateioItem", EmitDefaultValue = true, IsRequired = true)]
    [XmlAttribute]
    [Editable(true)][Display(Name = "% do Rateio", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfNotaFiscalItemRateio];LookUpTitle[Seleção de (% do Rateio)];LookUpQuery[executeLookUpLnfNotaFiscalItemRateio];LookUpFinalize[finalizeLookUpLnfNotaFiscalItemRateio];LookUpDisplayColumns[{\"DataCompetencia\" : \"Data de Competência\", \"PercRateio\" : \"Percentual\", \"ValorRateio\" : \"Valor\"}];LookUpColumns[{\"DataCompetencia\" : true, \"PercRateio\" : true, \"ValorRateio\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.PERCENTUAL_RATEIO_ITEM];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Decimal#PercRateio#false##15:2##Percentual#11#true##::LookUpLnfNotaFiscalItemRateio#Beltaro.Adm.Fin.Apoio.BV.SPA/GeraRateio#true#false##LNF_NOTA_FISCAL_ITEM_RATEIO#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#CodigoFilial,IdFilialPfj,NomeFilial[CodigoFilial,IdFilialPfj,NomeFilial]##true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.PERCENTUAL_RATEIO_ITEM")]
    public System.Decimal PercentualRateioItem
    {
      // Declared with precision 15:2 and an N2 display format in the metadata. The stored decimal
      // itself is not rounded by this getter.
      get
      {
        return this._PercentualRateioItem;
      }
      set
      {
        // Decimal equality ignores scale. Assigning 10.00m over 10.0m counts as unchanged and
        // raises no events, while 10.01m over 10.00m does.
        if (this._PercentualRateioItem != value)
        {
          // Validation sees the unrounded value. A value like 33.333m reaches the field with three
          // decimals even though the column precision is 15:2.
          this.ValidateProperty("PercentualRateioItem", value);
          this.RaiseDataMemberChanging("PercentualRateioItem");
          this._PercentualRateioItem = value;
          // No other property is recalculated here, so ValorRateioItem keeps its previous amount
          // after a percentage change.
          this.RaiseDataMemberChanged("PercentualRateioItem");
        }
      }
    }

    /// <summary>
    /// ValorRateioItem Property
    /// </summary>
    [DataMember(Name = "ValorRateioItem", EmitDefaultValue = true, IsRequired = true)]
    [XmlAttribute]
    [Editable(true)][Display(Name = "Valor do Rateio", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfNotaFiscalItemRateio];LookUpTitle[Seleção de (Valor do Rateio)];LookUpQuery[executeLookUpLnfNotaFiscalItemRateio];LookUpFinalize[finalizeLookUpLnfNotaFiscalItemRateio];LookUpDisplayColumns[{\"DataCompetencia\" : \"Data de Competência\", \"PercRateio\" : \"Percentual\", \"ValorRateio\" : \"Valor\"}];LookUpColumns[{\"DataCompetencia\" : true, \"PercRateio\" : true, \"ValorRateio\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.VALOR_RATEIO_ITEM];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Decimal#ValorRateio#false##15:2##Valor#12#true##::LookUpLnfNotaFiscalItemRateio#Beltaro.Adm.Fin.Apoio.BV.SPA/GeraRateio#true#false##LNF_NOTA_FISCAL_ITEM_RATEIO#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#CodigoFilial,IdFilialPfj,NomeFilial[CodigoFilial,IdFilialPfj,NomeFilial]##true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.VALOR_RATEIO_ITEM")]
    public System.Decimal ValorRateioItem
    {
      // Returns the stored amount as is. The metadata declares 15:2 precision and an N2 display
      // format.
      get
      {
        return this._ValorRateioItem;
      }
      set
      {
        // Decimal comparison ignores trailing zeros. For example, 150.50m and 150.5m are equal, so
        // no notification is raised.
        if (this._ValorRateioItem != value)
        {
          // Validation runs before the changing event, so a rejected amount leaves the field
          // untouched.
          this.ValidateProperty("ValorRateioItem", value);
          this.RaiseDataMemberChanging("ValorRateioItem");
          this._ValorRateioItem = value;
          // The percentage is not recalculated after this notification. Keeping the two consistent
          // is left to callers.
          this.RaiseDataMemberChanged("ValorRateioItem");
        }
      }
    }

    /// <summary>
    /// TemporaryIdNotaFiscalItemRateio Property
    /// </summary>
    [DataMember(Name = "TemporaryIdNotaFiscalItemRateio", EmitDefaultValue = true)]
    [XmlAttribute]
    [Editable(true)][Display(Name = "Id Nota Fiscal Item Rateio (Tmp)", Description = "Temporary Key", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
    public System.Int64 TemporaryIdNotaFiscalItemRateio
    {
      // The getter has a side effect. It may write the backing field, so a first read can change
      // state.
      get
      {
        // Seeds the temporary key from the persisted id whenever the IsNullOrEmpty extension
        // reports the stored value as empty. It reads the id field directly, so no validation or
        // notification runs. After seeding, later changes to IdNotaFiscalItemRateio are not copied
        // over.
        if (this._TemporaryIdNotaFiscalItemRateio.IsNullOrEmpty()) this._TemporaryIdNotaFiscalItemRateio = this._IdNotaFiscalItemRateio;

        // The returned value is either one set explicitly through the setter or one copied from
        // the persisted id on the first read.
        return this._TemporaryIdNotaFiscalItemRateio;
      }
      set
      {
        // Unlike the mapped properties, this setter does no validation and raises no
        // notifications. The temporary key is therefore invisible to change listeners.
        if(this._TemporaryIdNotaFiscalItemRateio != value) this._TemporaryIdNotaFiscalItemRateio = value;
      }
    }

    #region Associations Properties

    /// <summary>
    /// LnfNotaFiscalItemSaida Property
    /// </summary>
    [DataMember(Name = "LnfNotaFiscalItemSaida", EmitDefaultValue = true)]
    [XmlAttribute]
    [Include]    
    [Display(AutoGenerateField = false)]
    [XmlIgnore]
    [SoapIgnore]
    [Association("FK_LnfNotaFiscalItemSaida_LnfNotaFiscalItemRateio", "IdNotaFiscalItemSaida", "IdNotaFiscalItemSaida", IsForeignKey = true)]
    public LnfNotaFiscalItemSaida LnfNotaFiscalItemSaida
    {
      // Returns whatever was assigned last, including the result of LoadParent, or null if never
      // loaded. The getter does not fetch anything on demand.
      get
      {
        return this._LnfNotaFiscalItemSaida;
      }
      set
      {
        // Reference comparison, not value equality. Assigning a different instance that represents
        // the same record still counts as a change, while reassigning the same instance does
        // nothing.
        if (!object.ReferenceEquals(this._LnfNotaFiscalItemSaida, value))
        {
          // Only the reference is stored. IdNotaFiscalItemSaida is not updated from the assigned
          // object, so the two can disagree if set independently.
          this._LnfNotaFiscalItemSaida = value;
          // Uses RaisePropertyChanged rather than the changing and changed pair used by the data
          // members. There is no validation step, and the name passed is a string literal, as
          // given.
          this.RaisePropertyChanged("LnfNotaFiscalItemSaidaList");
        }
      }
    }
    // Backing field for the association, declared after the property. It stays null until assigned
    // or filled by LoadParent.
    private LnfNotaFiscalItemSaida _LnfNotaFiscalItemSaida;
    
    #endregion        
    #endregion

    #region Métodos para tratamento de metadados e entidades

    // Starts from the base list, then looks for an entry whose QualifiedEntitySetName is
    // "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_RATEIO". One is created and appended only if
    // none exists. It then adds eight property maps to that entry and returns the same list
    // instance.
    public override List<EdmEntityMetaData> CreateMetaDataMaps()
    {
      // The base call runs first so any entries it provides are kept. Entries found there are
      // reused instead of duplicated by set name.
      List<EdmEntityMetaData> ret = base.CreateMetaDataMaps();
		
      // FirstOrDefault returns null when no entry matches. If several entries shared the set name,
      // only the first would receive the maps below.
      EdmEntityMetaData edmEntityMetaData = ret.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_RATEIO").FirstOrDefault();	
      // Creation happens only on a miss. When the base already supplied the entry, its existing
      // settings, CheckExistence among them, are left as they were.
      if (edmEntityMetaData == null)
      {			
        EdmEntityMetaData edmEntityMetaDataNew = new EdmEntityMetaData();
		// New entries are created with CheckExistence false. This applies only to the entry
		// created here, never to one reused from the base list.
		edmEntityMetaDataNew.CheckExistence = false;
        // Ties the entry to the persistence type for the same table. Its type name must stay
        // aligned with the set name assigned on the next line.
        edmEntityMetaDataNew.EdmEntityType = typeof(Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_ITEM_RATEIO);
        edmEntityMetaDataNew.QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_RATEIO";
		edmEntityMetaData = edmEntityMetaDataNew;
        // The new entry is appended to the same list the method returns, so callers see it without
        // another lookup.
        ret.Add(edmEntityMetaData);
      }
      // DataCompetencia maps to DATA_COMPETENCIA as an ordinary updatable column, neither key nor
      // foreign key. Source is the property name on this class, and Target is the column.
      edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
                                          {
                                            EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.DATA_COMPETENCIA",
                                            Source = "DataCompetencia",
                                            Target = "DATA_COMPETENCIA",
                                            NoUpdatable = false,												
                                            IsKey = false,
                                            IsFK = false,
                                            QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_RATEIO",
                                            RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_RATEIO",
                                          });
			
      // The value column is mapped without a TargetKeyName, like the other plain columns. Only the
      // foreign key and primary key maps set that field, to an empty string.
      edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
                                          {
                                            EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.VALOR_RATEIO_ITEM",
                                            Source = "ValorRateioItem",
                                            Target = "VALOR_RATEIO_ITEM",
                                            NoUpdatable = false,												
                                            IsKey = false,
                                            IsFK = false,
                                            QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_RATEIO",
                                            RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_RATEIO",
                                          });
			
      // PERCENTUAL_RATEIO_ITEM is mapped the same way as the value. The two columns are
      // independent in the mapping, with no link between them.
      edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
                                          {
                                            EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.PERCENTUAL_RATEIO_ITEM",
                                            Source = "PercentualRateioItem",
                                            Target = "PERCENTUAL_RATEIO_ITEM",
                                            NoUpdatable = false,												
                                            IsKey = false,
                                            IsFK = false,
                                            QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_RATEIO",
                                            RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_RATEIO",
                                          });
			
      // First of the foreign-key maps. It differs from the plain maps in IsFK true and in
      // QualifiedEntitySetName and RelationPropertyName pointing at the related set, here
      // TBC_FILIAL, rather than at this table.
      edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
                                          {
                                            EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.TBC_FILIAL.ID_FILIAL_PFJ",
                                            Source = "IdFilialPfj",
                                            Target = "ID_FILIAL_PFJ",
                                            TargetKeyName = "",
                                            NoUpdatable = false,												
                                            IsKey = false,
                                            IsFK = true,
                                            QualifiedEntitySetName = "BeltaroAdministrativo.TBC_FILIAL",
                                            RelationPropertyName = "TBC_FILIAL",
                                          });
			
      // The only map with IsKey true. It points back at this entity's own set, unlike the
      // foreign-key maps.
      edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
                                          {
                                            EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.ID_NOTA_FISCAL_ITEM_RATEIO",
                                            Source = "IdNotaFiscalItemRateio",
                                            Target = "ID_NOTA_FISCAL_ITEM_RATEIO",
                                            TargetKeyName = "",
                                            NoUpdatable = false,												
                                            IsKey = true,
                                            IsFK = false,
                                            QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_RATEIO",
                                            RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_RATEIO",
                                          });
			
      // Foreign key to FIN_CONTA. ContaFinanceira and DescContaFinanceira have no maps of their
      // own, so only this id reaches the column list built here.
      edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
                                          {
                                            EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.FIN_CONTA.ID_CONTA_FINANCEIRA",
                                            Source = "IdContaFinanceira",
                                            Target = "ID_CONTA_FINANCEIRA",
                                            TargetKeyName = "",
                                            NoUpdatable = false,												
                                            IsKey = false,
                                            IsFK = true,
                                            QualifiedEntitySetName = "BeltaroAdministrativo.FIN_CONTA",
                                            RelationPropertyName = "FIN_CONTA",
                                          });
			
      // Foreign key to CTB_CENTRO_RESULTADO. As with the account, the code and description
      // properties for the result center are not mapped here.
      edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
                                          {
                                            EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.CTB_CENTRO_RESULTADO.ID_CENTRO_RESULTADO",
                                            Source = "IdCentroResultado",
                                            Target = "ID_CENTRO_RESULTADO",
                                            TargetKeyName = "",
                                            NoUpdatable = false,												
                                            IsKey = false,
                                            IsFK = true,
                                            QualifiedEntitySetName = "BeltaroAdministrativo.CTB_CENTRO_RESULTADO",
                                            RelationPropertyName = "CTB_CENTRO_RESULTADO",
                                          });
			
      // Links the row to its parent item through ID_NOTA_FISCAL_ITEM_SAIDA. This matches the
      // Association attribute on the LnfNotaFiscalItemSaida property, which joins on
      // IdNotaFiscalItemSaida.
      edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
                                          {
                                            EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_ITEM_SAIDA",
                                            Source = "IdNotaFiscalItemSaida",
                                            Target = "ID_NOTA_FISCAL_ITEM_SAIDA",
                                            TargetKeyName = "",
                                            NoUpdatable = false,												
                                            IsKey = false,
                                            IsFK = true,
                                            QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA",
                                            RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_SAIDA",
                                          });
      // Every map is added to the same entry whether it was found or created. Across the eight
      // maps, only IdNotaFiscalItemRateio is a key, four are foreign keys and three are plain
      // value columns.
      return ret;
    }
    #endregion
  }
}
