/*
 * Models one apportionment line ("rateio") of an incoming invoice as a data-contract entity: a
 * competence date, a percentage and an amount, descriptions of a result center and a financial
 * account, a branch name, its own key and a nullable key to the parent `LnfNotaFiscalEntrada`.
 * Every serialized property setter follows the same sequence: skip when unchanged, validate, raise
 * the changing event, assign and raise the changed event. `LoadParent` fills the navigation
 * property by sending a serialized search on `IdNotaFiscalEntrada` to the domain service passed
 * in. `CreateMetaDataMaps` extends the base class's mapping list with the column mappings to the
 * `LNF_NOTA_FISCAL_RATEIO` model type. `TemporaryIdNotaFiscalRateio` falls back to the real key
 * when read while unset.
 */
namespace Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada
{
    using Beltaro.Tools;
    using Beltaro.Administrativo.BM;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;

    /// <summary>
    /// Representa a entidade LnfNotaFiscalRateio.
    /// </summary>
    [Serializable()]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Rateio];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdNotaFiscalRateio];ReadOnly[false];Entities[LNF_NOTA_FISCAL_RATEIO:IdNotaFiscalRateio];SubQueryInfo[Select 1 From #ParentAlias#.LNF_NOTA_FISCAL_RATEIO_LISTA as #Alias#];EdmEntityName[LNF_NOTA_FISCAL_RATEIO];EntityRelations[TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GEO_CEP(GEO_CEP)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#CTB_CENTRO_RESULTADO(CTB_CENTRO_RESULTADO)#CTB_CENTRO_RESULTADO1(CTB_CENTRO_RESULTADO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#LNF_NOTA_FISCAL_ENTRADA(LNF_NOTA_FISCAL_ENTRADA)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#EMISSOR(TBC_PFJ)#DESTINATARIO(TBC_PFJ)#TBC_PFJ1(TBC_PFJ)#MVD_DOCUMENTO_SERIE(MVD_DOCUMENTO_SERIE)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TRANSPORTADORA(TBC_TRANSPORTADORA)#REDESPACHO(TBC_TRANSPORTADORA)#LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL_LISTA(LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL)#LNF_NOTA_FISCAL_SAIDA(LNF_NOTA_FISCAL_SAIDA)#LNF_REGISTRO_EXPORTACAO(LNF_REGISTRO_EXPORTACAO)#LNF_DECLARACAO_EXPORTACAO(LNF_DECLARACAO_EXPORTACAO)#LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL_LISTA(LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL)#FIN_CONTA(FIN_CONTA)#FIN_CONTA_TIPO(FIN_CONTA_TIPO)];EdmParentEntityName[LNF_NOTA_FISCAL_ENTRADA];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "LNF_NOTA_FISCAL_RATEIO.ID_NOTA_FISCAL_RATEIO", IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [DataContract(IsReference = false, Name = "LnfNotaFiscalRateio")]
    public class LnfNotaFiscalRateio : Entity
  {
    // Backing fields for the serialized properties below. Outside code should assign the
    // properties rather than these fields, because only the property setters validate and raise
    // change notifications.
    private System.DateTime _DataCompetencia;
    private string _DescCentroResultado;
    private string _DescContaFinanceira;
    // Nullable, so a row can exist without a parent invoice key. This is also the value that
    // `LoadParent` searches on.
    private System.Nullable<Int64> _IdNotaFiscalEntrada;
    private Int64 _IdNotaFiscalRateio;
    private string _NomeFilial;
    private decimal _PercentualRateio;
    private decimal _ValorRateio;
    // Explicitly starts at default(Int64). The `TemporaryIdNotaFiscalRateio` getter tests this
    // field with `IsNullOrEmpty` to decide whether to copy the real key.
    private Int64 _TemporaryIdNotaFiscalRateio = default(Int64);
    // Holds the parent invoice. It is filled by `LoadParent` or by direct assignment and is not
    // part of the XML output, because its property carries `XmlIgnore`.
    private LnfNotaFiscalEntrada _LnfNotaFiscalEntrada;


        #region Associação N:1
        
        /// <summary>
        /// Carrega os dados de LnfNotaFiscalEntrada parent de LnfNotaFiscalRateio.
        /// </summary>
        public void LoadParent(RateioNotaFiscalEntradaDomainService context)
        {
            // Builds a single search: the three expressions added below form the condition
            // `IdNotaFiscalEntrada == <this row's IdNotaFiscalEntrada>`, expressed as property
            // name, operator and value in that order.
            List<EntitySearch> entitySearchList = new List<EntitySearch>();
		    EntitySearch entitySearch95464 = new EntitySearch("LnfNotaFiscalEntrada");
		    entitySearch95464.Expressions.Add(new EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.PropertyName, "IdNotaFiscalEntrada"));
		    entitySearch95464.Expressions.Add(new EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.OperatorName, "=="));
		    // Passes the current nullable key value as it is. The search therefore reflects
		    // whatever the key holds when `LoadParent` is called, so the key must be set before
		    // calling.
		    entitySearch95464.Expressions.Add(new EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Expression, this.IdNotaFiscalEntrada));
		    entitySearchList.Add(entitySearch95464);
		    // The domain service method takes the filter as a string, so the list is serialized
		    // before the call rather than passed as objects.
		    string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
		    // Takes the first match, or null when none is found. In either case the result
		    // replaces any parent already held, and the navigation setter raises its notification
		    // only if the reference differs.
		    this.LnfNotaFiscalEntrada = context.GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
          }

        #endregion
        #region Serialized properties
        // Required in the data contract. `EmitDefaultValue` = true means DateTime.MinValue is
        // still written out.
        [DataMember(IsRequired = true, Name = "DataCompetencia", EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.DATA_COMPETENCIA];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_RATEIO.DATA_COMPETENCIA")]
    [Editable(true)]
		[Display(Name = "Data de Competência", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public System.DateTime DataCompetencia
		{
		    get
		    {
		        return this._DataCompetencia;
		    }
			set
			{
			    // The equality guard means that assigning the current value again triggers neither
			    // validation nor change events. The same guard appears in every setter below.
			    if (this._DataCompetencia != value)
                {
                    // Validation runs while the field still holds the old value. The changing and
                    // changed events wrap only the assignment itself.
                    this.ValidateProperty("DataCompetencia", value);
		            this.RaiseDataMemberChanging("DataCompetencia");
		            this._DataCompetencia = value;
		            this.RaiseDataMemberChanged("DataCompetencia");
				}
			}
		}


        // Limited to 90 characters by `BeltaroStringLength`. Its filter and publication keys run
        // through `CTB_CENTRO_RESULTADO`, meaning the text comes from that related table rather
        // than from a column of this one.
        [DataMember(IsRequired = true, Name = "DescCentroResultado", EmitDefaultValue = true)]
		[XmlAttribute]
		[Beltaro.Tools.BeltaroStringLength(90)]
		[FunctionalPoint("Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.CTB_CENTRO_RESULTADO.DESC_CENTRO_RESULTADO];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_RATEIO.CTB_CENTRO_RESULTADO.DESC_CENTRO_RESULTADO")]
    [Editable(true)]
		[Display(Name = "Centro de Resultado", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public string DescCentroResultado
		{
		    get
		    {
		        return this._DescCentroResultado;
		    }
			set
			{
			    // String `!=` in C# compares contents, so an equal string in a new instance does
			    // not count as a change. Null compared with null also does not count as a change.
			    if (this._DescCentroResultado != value)
                {
                    this.ValidateProperty("DescCentroResultado", value);
		            this.RaiseDataMemberChanging("DescCentroResultado");
		            this._DescCentroResultado = value;
		            this.RaiseDataMemberChanged("DescCentroResultado");
				}
			}
		}


        // Same 90-character limit and lookup pattern as the result-center description, but reached
        // through `FIN_CONTA`.
        [DataMember(IsRequired = true, Name = "DescContaFinanceira", EmitDefaultValue = true)]
		[XmlAttribute]
		[Beltaro.Tools.BeltaroStringLength(90)]
		[FunctionalPoint("Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.FIN_CONTA.DESC_CONTA_FINANCEIRA];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_RATEIO.FIN_CONTA.DESC_CONTA_FINANCEIRA")]
    [Editable(true)]
		[Display(Name = "Conta Financeira", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public string DescContaFinanceira
		{
		    get
		    {
		        return this._DescContaFinanceira;
		    }
			set
			{
			    if (this._DescContaFinanceira != value)
                {
                    this.ValidateProperty("DescContaFinanceira", value);
		            this.RaiseDataMemberChanging("DescContaFinanceira");
		            this._DescContaFinanceira = value;
		            this.RaiseDataMemberChanged("DescContaFinanceira");
				}
			}
		}


        // Unlike most members, this one is not marked `IsRequired`. It is hidden from generated
        // fields (`AutoGenerateField` = false) and is the key used by both the `Association` below
        // and `LoadParent`.
        [DataMember(Name = "IdNotaFiscalEntrada", EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA")]
    [Editable(true)]
		[Display(Name = "Id Nota Fiscal Entrada", Description = "", Order = 14, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public System.Nullable<Int64> IdNotaFiscalEntrada
		{
		    get
		    {
		        return this._IdNotaFiscalEntrada;
		    }
			set
			{
			    // Lifted nullable comparison: null vs null is treated as unchanged, while null vs
			    // 5 or 5 vs 7 count as changes.
			    if (this._IdNotaFiscalEntrada != value)
                {
                    this.ValidateProperty("IdNotaFiscalEntrada", value);
		            this.RaiseDataMemberChanging("IdNotaFiscalEntrada");
		            this._IdNotaFiscalEntrada = value;
		            this.RaiseDataMemberChanged("IdNotaFiscalEntrada");
				}
			}
		}


        // The entity key. It is marked `[Key]`, and it is the `PrimaryKeys` column named in the
        // class-level publication attribute.
        [DataMember(IsRequired = true, Name = "IdNotaFiscalRateio", EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.ID_NOTA_FISCAL_RATEIO];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_RATEIO.ID_NOTA_FISCAL_RATEIO")]
    [Editable(true)]
		[Key()]
		[Display(Name = "Id Nota Fiscal Rateio", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public Int64 IdNotaFiscalRateio
		{
		    get
		    {
		        return this._IdNotaFiscalRateio;
		    }
			set
			{
			    // Changing the key here does not update `TemporaryIdNotaFiscalRateio` once that
			    // value has already been captured by its getter.
			    if (this._IdNotaFiscalRateio != value)
                {
                    this.ValidateProperty("IdNotaFiscalRateio", value);
		            this.RaiseDataMemberChanging("IdNotaFiscalRateio");
		            this._IdNotaFiscalRateio = value;
		            this.RaiseDataMemberChanged("IdNotaFiscalRateio");
				}
			}
		}


        // Optional in the contract and limited to 60 characters. The value is looked up through
        // `TBC_FILIAL`.
        [DataMember(Name = "NomeFilial", EmitDefaultValue = true)]
		[XmlAttribute]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.TBC_FILIAL.NOME_FILIAL];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_RATEIO.TBC_FILIAL.NOME_FILIAL")]
    [Editable(true)]
		[Display(Name = "Filial", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public string NomeFilial
		{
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


        // Decimal with precision 15:2, displayed using the `N2` format, e.g. 33.3333 shows as
        // 33.33. Nothing in this class links it to `ValorRateio`.
        [DataMember(IsRequired = true, Name = "PercentualRateio", EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.PERCENTUAL_RATEIO];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_RATEIO.PERCENTUAL_RATEIO")]
    [Editable(true)]
		[Display(Name = "% do Rateio", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public decimal PercentualRateio
		{
		    get
		    {
		        return this._PercentualRateio;
		    }
			set
			{
			    if (this._PercentualRateio != value)
                {
                    this.ValidateProperty("PercentualRateio", value);
		            this.RaiseDataMemberChanging("PercentualRateio");
		            this._PercentualRateio = value;
		            this.RaiseDataMemberChanged("PercentualRateio");
				}
			}
		}


        // Same 15:2 precision and `N2` format as the percentage. Setting it does not recompute
        // `PercentualRateio` or any other member.
        [DataMember(IsRequired = true, Name = "ValorRateio", EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.VALOR_RATEIO];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_RATEIO.VALOR_RATEIO")]
    [Editable(true)]
		[Display(Name = "Valor do Rateio", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public decimal ValorRateio
		{
		    get
		    {
		        return this._ValorRateio;
		    }
			set
			{
			    if (this._ValorRateio != value)
                {
                    this.ValidateProperty("ValorRateio", value);
		            this.RaiseDataMemberChanging("ValorRateio");
		            this._ValorRateio = value;
		            this.RaiseDataMemberChanged("ValorRateio");
				}
			}
		}


        // A key that stands in before a real one exists. It is serialized, but it has no
        // `FunctionalPoint` or publication attributes and is absent from `CreateMetaDataMaps`.
        [DataMember(Name = "TemporaryIdNotaFiscalRateio", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Nota Fiscal Rateio (Tmp)", Description = "Temporary Key", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public Int64 TemporaryIdNotaFiscalRateio
		{
		    get
		    {
		        // Lazy fallback: if `IsNullOrEmpty` flags the stored value and
		        // `IdNotaFiscalRateio` is 42, the first read stores and returns 42. After that,
		        // the stored value is kept, and later changes to the real key are not reflected.
		        if (this._TemporaryIdNotaFiscalRateio.IsNullOrEmpty()) this._TemporaryIdNotaFiscalRateio = this._IdNotaFiscalRateio;
		        return this._TemporaryIdNotaFiscalRateio;
		    }
			set
			{
			    // Assigns directly, without calling `ValidateProperty` or raising any change
			    // event. Bindings are therefore not notified of changes to this value.
			    if (this._TemporaryIdNotaFiscalRateio != value) this._TemporaryIdNotaFiscalRateio = value;
			}
		}

        #endregion
        #region Navegação N:1
        // Declared as the foreign-key side of the association, with `IdNotaFiscalEntrada` on both
        // ends. `Include` marks it to be sent along with the entity.
        [DataMember(Name = "LnfNotaFiscalEntrada", EmitDefaultValue = true)]
        [XmlAttribute]
        [Include()]
        [Display(AutoGenerateField = false)] // Esse campo não vai aparecer na consulta filtro
        [XmlIgnore]
        [SoapIgnore]
        [Association("FK_LnfNotaFiscalEntrada_LnfNotaFiscalRateio", "IdNotaFiscalEntrada", "IdNotaFiscalEntrada", IsForeignKey = true)]
        public LnfNotaFiscalEntrada LnfNotaFiscalEntrada
        {
            get
            {
                return this._LnfNotaFiscalEntrada;
            }

            set
            {
                // Compares with `!=`, which for this class type checks references unless an
                // operator is defined elsewhere. Reassigning the same instance is therefore a
                // no-op.
                if (this._LnfNotaFiscalEntrada != value)
                {
                    this._LnfNotaFiscalEntrada = value;
                    // Raises a plain property-changed notification instead of the data-member
                    // changing/changed pair, and skips validation, unlike the scalar setters.
                    this.RaisePropertyChanged("LnfNotaFiscalEntrada");
                }
            }
        }
        #endregion
        #region Flattening
        /// <summary>
        /// Obtém a instância sem as suas dependências.
        /// </summary>
        /// <returns>Retorna uma lista contendo a própria entidade.</returns>
        public virtual List<object> GetFlatEntities()
        {
          // Has no dependent collections, so the flat list holds only this entity. The method is
          // virtual, so a derived type can append its own children.
          var result = new List<object>
          {
             this      
          };
          return result;
        }

        /// <summary>
        /// Reseta os detalhes das entidade.
        /// </summary>
        public virtual void ResetDetails()
        { }
        #endregion

        #region Metadata
        /// <summary>
        /// Recupera os os mapeamentos da entidade para o modelo conceitual
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from whatever mappings the base class returns and adds this entity's mappings
            // to that same list.
            EdmEntityMetaData metadata;
            var metadataInfo = base.CreateMetaDataMaps();

            // Mapeamento da Entidade
            metadata = metadataInfo.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_RATEIO").FirstOrDefault();
            // Creates the entity-set entry only when the base list lacks it. New entries use
            // `CheckExistence` = false and are tied to
            // `Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_RATEIO`.
            if (metadata == null)
            {
                metadata = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_RATEIO), QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_RATEIO" };
                metadataInfo.Add(metadata);
            }
            // Mapeamento das Propriedades
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_RATEIO.VALOR_RATEIO", Source = "ValorRateio", Target = "VALOR_RATEIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_RATEIO", RelationPropertyName = "LNF_NOTA_FISCAL_RATEIO" });
            // Maps each property name (`Source`) to a column (`Target`), all updatable and none of
            // them keys apart from the marked ones. The three lookup-text properties are not
            // mapped here, since their keys run through related tables.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_RATEIO.DATA_COMPETENCIA", Source = "DataCompetencia", Target = "DATA_COMPETENCIA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_RATEIO", RelationPropertyName = "LNF_NOTA_FISCAL_RATEIO" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_RATEIO.PERCENTUAL_RATEIO", Source = "PercentualRateio", Target = "PERCENTUAL_RATEIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_RATEIO", RelationPropertyName = "LNF_NOTA_FISCAL_RATEIO" });
            // The only map with `IsKey` = true, matching the `[Key]` property. It sets
            // `TargetKeyName` to an empty string, as the foreign-key map does.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_RATEIO.ID_NOTA_FISCAL_RATEIO", Source = "IdNotaFiscalRateio", Target = "ID_NOTA_FISCAL_RATEIO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_RATEIO", RelationPropertyName = "LNF_NOTA_FISCAL_RATEIO" });
            // Added to this entity's entry but tagged with the parent's entity-set name and
            // relation, and flagged `IsFK`. This links the nullable `IdNotaFiscalEntrada` to
            // `ID_NOTA_FISCAL_ENTRADA`.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA", Source = "IdNotaFiscalEntrada", Target = "ID_NOTA_FISCAL_ENTRADA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA" });

            // Returns the base list with the new entry or additions applied. The additions are
            // property maps: one per mapped property, whether the entry was found or created.
            return metadataInfo;
        }
        #endregion
  }
}
