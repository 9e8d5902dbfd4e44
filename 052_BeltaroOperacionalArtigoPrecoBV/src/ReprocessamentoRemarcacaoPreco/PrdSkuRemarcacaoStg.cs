/*
 * Represents one row of a staging table of per-SKU price remark items, each with its codes, new
 * and original price, error log and status flag, linked to a parent staging record. Every scalar
 * property follows one setter pattern: compare with the stored value, validate, raise a changing
 * event, store, then raise a changed event. LoadParent uses the IdRemarcacaoStg foreign key to
 * build a one-condition search. It sends that search to the domain service as a serialized string
 * and stores the first match in the PrdRemarcacaoStg navigation property. CreateMetaDataMaps adds
 * to the base class's metadata list: it reuses or creates the entry for this entity set, then
 * appends one property-to-column map for each scalar property.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Security.Permissions;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Operacional.ArtigoPreco.BV;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations.Schema;


namespace Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco
{
    
    // The class attributes bind the type to PRD_SKU_REMARCACAO_STG with ID_PRD_SKU_REMARCACAO_STG
    // as primary key and mark the publication view as not updatable. The FunctionalPoint string
    // names PRD_REMARCACAO_STG as the parent entity, the same parent that the PrdRemarcacaoStg
    // association and LoadParent resolve.
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1725:ParameterNamesShouldMatchBaseDeclaration", MessageId="context", Justification="Padrão Beltaro")]
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "PRD_SKU_REMARCACAO_STG.ID_PRD_SKU_REMARCACAO_STG", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Itens com Erro];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.PRD_SKU_REMARCACAO_STG_LISTA as #Alias#];EdmEntityName[PRD_SKU_REMARCACAO_STG];EntityRelations[PRD_REMARCACAO_STG(PRD_REMARCACAO_STG)#PRD_REMARCACAO(PRD_REMARCACAO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#LJV_LOJA(LJV_LOJA)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#TBC_FILIAL(TBC_FILIAL)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#PRM_PROMOCAO(PRM_PROMOCAO)#PRM_PROMOCAO_GRUPO(PRM_PROMOCAO_GRUPO)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#GEO_PAIS(GEO_PAIS)#GEO_REGIAO(GEO_REGIAO)#GEO_REGIAO_SUPERIOR(GEO_REGIAO)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)];EdmParentEntityName[PRD_REMARCACAO_STG];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "PrdSkuRemarcacaoStg")]
    public class PrdSkuRemarcacaoStg : Entity
    {

        #region Parent Load

        /// <summary>
        /// Carrega a entidade PrdRemarcacaoStg. A entidade PrdRemarcacaoStg será carregada na propriedade PrdRemarcacaoStg.
        /// </summary>
        /// <param name="context">Contexto da aplicação para busca das informações</param>
        public void LoadParent(ReprocessamentoRemarcacaoPrecoDomainService context)
        {
            // The search list holds a single EntitySearch aimed at the PrdRemarcacaoStg entity.
            // Its three expressions form one property, operator and value condition, and they must
            // be added in that order.
            List<EntitySearch> entitySearch = new List<EntitySearch>();
            EntitySearch parentSearch = new EntitySearch("PrdRemarcacaoStg");
            parentSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdRemarcacaoStg"));
            parentSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            // The value is whatever IdRemarcacaoStg holds when the call is made. On a new instance
            // whose foreign key was never set, that is the int default 0, and the search runs for
            // that value.
            parentSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdRemarcacaoStg));
            entitySearch.Add(parentSearch);

            // The domain service method takes the search as a string, so the list is serialized
            // with SerializationManager before the call. The query is only executed when
            // FirstOrDefault runs on the next line.
            System.Linq.IQueryable<PrdRemarcacaoStg> parentPrdRemarcacaoStgQuery = context.GetPrdRemarcacaoStgByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch), "");
            // FirstOrDefault stores null when nothing matches. It always assigns, replacing any
            // parent already loaded, but the setter raises its notification only when the new
            // reference differs from the old one.
            this.PrdRemarcacaoStg = parentPrdRemarcacaoStgQuery.Select(r => r).FirstOrDefault();
            
        }

        #endregion

        #region Flat

        /// <summary>
		/// Carrega a lista com todas as entidades do objeto
		/// </summary>
        /// <returns>Lista de entidades</returns>
        public virtual List<Object> GetFlatEntities()
        {
            // The entity has no child collections, so the flat list holds exactly one element, the
            // entity itself. Derived types can override this virtual method to append their
            // children.
            List<Object> flat = new List<Object>();
            flat.Add(this);
            return flat;
        }

        /// <summary>
        /// Chama o método ResetDetails de todos os objetos filhos da entidade.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        #endregion

        #region CodArtigo
        /// <summary>
        /// CodArtigo
        /// </summary>
        //Property_Nopatterns
        [DataMemberAttribute()]
		[XmlAttribute()]
		[BeltaroStringLength(15)]
		[Editable(true)]
		[Display(ResourceType = null,
			Name = "Código Artigo",
			AutoGenerateField = true,
			GroupName = "",
			Order = 1,
			Description = ""
		)]
		[FunctionalPoint("Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_REMARCACAO_STG.COD_ARTIGO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_REMARCACAO_STG.COD_ARTIGO")]
		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "<Pending>")]
        public string CodArtigo
        {
            // CodArtigo is limited to 15 characters by BeltaroStringLength and may be null in the
            // table.
            get
            {
                return this._CodArtigo;
            }
            set
            {
                // An equal value returns early, so validation and both events are skipped. For
                // strings, != compares contents, so assigning a different string instance with the
                // same text does nothing.
                if (_CodArtigo != value)
                {
                    // Validation runs before the field is written. Whatever it does with a
                    // rejected value happens while the old value is still stored and before any
                    // changing event has been raised.
                    this.ValidateProperty("CodArtigo", value);
                    // The changing event fires while the old value is still in the field and the
                    // changed event fires after the new one is stored. Listeners that compare
                    // before and after values depend on this order.
                    this.RaiseDataMemberChanging("CodArtigo");

                    this._CodArtigo = value;

                    this.RaiseDataMemberChanged("CodArtigo");
                }
            }
        }
		// Backing field for CodArtigo. It is written only through the setter above, so every
		// change goes through validation and notification.
		private string _CodArtigo;
        #endregion
        #region CodSku
        /// <summary>
        /// CodSku
        /// </summary>
        //Property_Nopatterns
        [DataMemberAttribute()]
		[XmlAttribute()]
		[BeltaroStringLength(25)]
		[Editable(true)]
		[Display(ResourceType = null,
			Name = "Código SKU",
			AutoGenerateField = true,
			GroupName = "",
			Order = 2,
			Description = ""
		)]
		[FunctionalPoint("Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_REMARCACAO_STG.COD_SKU];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_REMARCACAO_STG.COD_SKU")]
		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "<Pending>")]
        public string CodSku
        {
            // CodSku allows up to 25 characters under BeltaroStringLength and may be null in the
            // table. Like CodArtigo, it is displayed but flagged as not editable in its
            // FunctionalPoint settings.
            get
            {
                return this._CodSku;
            }
            set
            {
                // Follows the same skip-if-equal, validate, notify and store sequence as
                // CodArtigo. For example, setting "ABC" when "ABC" is already stored raises no
                // events.
                if (_CodSku != value)
                {
                    this.ValidateProperty("CodSku", value);
                    this.RaiseDataMemberChanging("CodSku");

                    this._CodSku = value;

                    this.RaiseDataMemberChanged("CodSku");
                }
            }
        }
		private string _CodSku;
        #endregion
        #region IdPrdSkuRemarcacaoStg
        /// <summary>
        /// IdPrdSkuRemarcacaoStg
        /// </summary>
        //Property_Nopatterns
        [DataMemberAttribute(IsRequired = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Key()]
		[Display(ResourceType = null,
			Name = "Id Prd Sku Remarcacao Stg",
			AutoGenerateField = false,
			GroupName = "",
			Order = 3,
			Description = ""
		)]
		[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_REMARCACAO_STG.ID_PRD_SKU_REMARCACAO_STG];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_REMARCACAO_STG.ID_PRD_SKU_REMARCACAO_STG")]
		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "<Pending>")]
        public int IdPrdSkuRemarcacaoStg
        {
            // This is the primary key ([Key] and IsKey in the metadata map). FunctionalPoint marks
            // it as an automatic sequence, and a new instance holds 0 until a value is assigned.
            get
            {
                return this._IdPrdSkuRemarcacaoStg;
            }
            set
            {
                // Because the key is an int, setting the current number again is a no-op and
                // raises no events.
                if (_IdPrdSkuRemarcacaoStg != value)
                {
                    this.ValidateProperty("IdPrdSkuRemarcacaoStg", value);
                    this.RaiseDataMemberChanging("IdPrdSkuRemarcacaoStg");

                    this._IdPrdSkuRemarcacaoStg = value;

                    this.RaiseDataMemberChanged("IdPrdSkuRemarcacaoStg");
                }
            }
        }
		private int _IdPrdSkuRemarcacaoStg;
        #endregion
        #region IdRemarcacaoStg
        /// <summary>
        /// IdRemarcacaoStg
        /// </summary>
        //Property_Nopatterns
        [DataMemberAttribute(IsRequired = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(ResourceType = null,
			Name = "Id Remarcacao Stg",
			AutoGenerateField = false,
			GroupName = "",
			Order = 6,
			Description = ""
		)]
		[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_REMARCACAO_STG.PRD_REMARCACAO_STG.ID_REMARCACAO_STG];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_REMARCACAO_STG.PRD_REMARCACAO_STG.ID_REMARCACAO_STG")]
		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "<Pending>")]
        public int IdRemarcacaoStg
        {
            // This foreign key points at the parent staging record and is the value LoadParent
            // searches on. Changing it neither clears nor reloads PrdRemarcacaoStg, so the two can
            // disagree until LoadParent is called again.
            get
            {
                return this._IdRemarcacaoStg;
            }
            set
            {
                // Same guard as the other setters: validation and events run only when the id
                // actually changes.
                if (_IdRemarcacaoStg != value)
                {
                    this.ValidateProperty("IdRemarcacaoStg", value);
                    this.RaiseDataMemberChanging("IdRemarcacaoStg");

                    this._IdRemarcacaoStg = value;

                    this.RaiseDataMemberChanged("IdRemarcacaoStg");
                }
            }
        }
		private int _IdRemarcacaoStg;
        #endregion
        #region LogRemarcacaoStg
        /// <summary>
        /// LogRemarcacaoStg
        /// </summary>
        //Property_Nopatterns
        [DataMemberAttribute()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(ResourceType = null,
			Name = "Log de Erro",
			AutoGenerateField = true,
			GroupName = "",
			Order = 6,
			Description = ""
		)]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_REMARCACAO_STG.LOG_REMARCACAO_STG];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_REMARCACAO_STG.LOG_REMARCACAO_STG")]
		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "<Pending>")]
        public string LogRemarcacaoStg
        {
            // The error log text has no length limit set here (precision 0:0) and may be null.
            // FunctionalPoint gives it a multi-line EditBox control.
            get
            {
                return this._LogRemarcacaoStg;
            }
            set
            {
                // Setting null when the log is already null is treated as equal, so no events are
                // raised.
                if (_LogRemarcacaoStg != value)
                {
                    this.ValidateProperty("LogRemarcacaoStg", value);
                    this.RaiseDataMemberChanging("LogRemarcacaoStg");

                    this._LogRemarcacaoStg = value;

                    this.RaiseDataMemberChanged("LogRemarcacaoStg");
                }
            }
        }
		private string _LogRemarcacaoStg;
        #endregion
        #region Preco
        /// <summary>
        /// Preco
        /// </summary>
        //Property_Nopatterns
        [DataMemberAttribute(IsRequired = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(ResourceType = null,
			Name = "Preço",
			AutoGenerateField = true,
			GroupName = "",
			Order = 7,
			Description = ""
		)]
		[FunctionalPoint("Precision[15:3];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_REMARCACAO_STG.PRECO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_REMARCACAO_STG.PRECO")]
		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "<Pending>")]
        public decimal Preco
        {
            // Preco is a required, non-nullable decimal with precision 15:3 and display format N3.
            // For example, 1234.5 is shown as 1,234.500, with separators depending on the culture.
            get
            {
                return this._Preco;
            }
            set
            {
                // Decimal equality ignores scale. If 10.5 is stored and 10.50 is assigned, the
                // values compare equal, nothing is raised and the stored value keeps its original
                // scale.
                if (_Preco != value)
                {
                    this.ValidateProperty("Preco", value);
                    this.RaiseDataMemberChanging("Preco");

                    this._Preco = value;

                    this.RaiseDataMemberChanged("Preco");
                }
            }
        }
		private decimal _Preco;
        #endregion
        #region PrecoOriginal
        /// <summary>
        /// PrecoOriginal
        /// </summary>
        //Property_Nopatterns
        [DataMemberAttribute(IsRequired = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(ResourceType = null,
			Name = "Preço Original",
			AutoGenerateField = true,
			GroupName = "",
			Order = 8,
			Description = ""
		)]
		[FunctionalPoint("Precision[15:3];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_REMARCACAO_STG.PRECO_ORIGINAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_REMARCACAO_STG.PRECO_ORIGINAL")]
		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "<Pending>")]
        public decimal PrecoOriginal
        {
            // PrecoOriginal uses the same 15:3 precision and N3 format as Preco, so the two prices
            // are displayed side by side with three decimals.
            get
            {
                return this._PrecoOriginal;
            }
            set
            {
                // The same scale-insensitive decimal comparison applies here as in Preco's setter.
                if (_PrecoOriginal != value)
                {
                    this.ValidateProperty("PrecoOriginal", value);
                    this.RaiseDataMemberChanging("PrecoOriginal");

                    this._PrecoOriginal = value;

                    this.RaiseDataMemberChanged("PrecoOriginal");
                }
            }
        }
		private decimal _PrecoOriginal;
        #endregion
        #region StatusRemarcacaoStg
        /// <summary>
        /// StatusRemarcacaoStg
        /// </summary>
        //Property_Nopatterns
        [DataMemberAttribute(IsRequired = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(ResourceType = null,
			Name = "Status Remarcacao Stg",
			AutoGenerateField = false,
			GroupName = "",
			Order = 9,
			Description = ""
		)]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_REMARCACAO_STG.STATUS_REMARCACAO_STG];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_REMARCACAO_STG.STATUS_REMARCACAO_STG")]
		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "<Pending>")]
        public bool StatusRemarcacaoStg
        {
            // StatusRemarcacaoStg is a required bool, so a new instance starts as false until it
            // is set.
            get
            {
                return this._StatusRemarcacaoStg;
            }
            set
            {
                // Only a real flip between true and false triggers validation and the change
                // events.
                if (_StatusRemarcacaoStg != value)
                {
                    this.ValidateProperty("StatusRemarcacaoStg", value);
                    this.RaiseDataMemberChanging("StatusRemarcacaoStg");

                    this._StatusRemarcacaoStg = value;

                    this.RaiseDataMemberChanged("StatusRemarcacaoStg");
                }
            }
        }
		private bool _StatusRemarcacaoStg;
        #endregion
        #region PrdRemarcacaoStg
        /// <summary>
        /// PrdRemarcacaoStg
        /// </summary>
        //Property_With_Includes
        [DataMemberAttribute()]
		[XmlAttribute()]
		[Display(AutoGenerateField = false)]
		[Include()]
		[XmlIgnore()]
		[SoapIgnore()]
		[Association("FK_PrdRemarcacaoStg_PrdSkuRemarcacaoStg", "IdRemarcacaoStg", "IdRemarcacaoStg", IsForeignKey=true )]
		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "<Pending>")]
        public PrdRemarcacaoStg PrdRemarcacaoStg
        {
            // The navigation property is filled by LoadParent or by the service through [Include].
            // Its association matches IdRemarcacaoStg on both entities, so it is expected to
            // reflect the current foreign key value.
            get
            {
                return this._PrdRemarcacaoStg;
            }
            set
            {
                if (this._PrdRemarcacaoStg != value)
                {
                    // The parent reference is stored without touching IdRemarcacaoStg. Assigning a
                    // parent with a different id leaves the foreign key unchanged.
                    this._PrdRemarcacaoStg = value;
                    // The setter skips ValidateProperty and the changing/changed data-member
                    // events, so assigning the parent is not tracked as an edit to this row. The
                    // notification is raised under the property's own name.
                    this.RaisePropertyChanged("PrdRemarcacaoStg");
                }
            }
        }
		// Backing field for the parent navigation. It stays null until LoadParent runs or the
		// service supplies the parent.
		private PrdRemarcacaoStg _PrdRemarcacaoStg;
        #endregion

		#region Meta Data
		
		/// <summary>
		/// Cria a lista de meta data para ser utilizada em consultas dinamicas
		/// utilizando EDM.
		/// </summary>
		/// <returns>Lista de meta data</returns>
		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "<Pending>")]
        public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
        {
    		// The base implementation supplies the starting list. This override only adds to it
    		// and returns the same list instance.
    		List<EdmEntityMetaData> metadatas = base.CreateMetaDataMaps();
			
    		// Looks for an entry that the base class may already have created for this entity set,
    		// matched by its qualified entity set name.
    		EdmEntityMetaData metadata = metadatas.Where(e => e.QualifiedEntitySetName == @"BeltaroOperacional.PRD_SKU_REMARCACAO_STG").FirstOrDefault();
    		// When no entry exists, one is created and added, so the maps below always have an
    		// entry to attach to.
    		if (metadata == null) 
    		{
    		  metadata = new EdmEntityMetaData();
    		  // CheckExistence is set to false only on entries created here. An entry that came
    		  // from the base list keeps its own setting.
    		  metadata.CheckExistence = false;
    		  // Ties the entry to the EDM type for the table, which dynamic queries use to
    		  // translate entity property names into columns.
    		  metadata.EdmEntityType = typeof(Beltaro.Operacional.BM.PRD_SKU_REMARCACAO_STG);
    		  metadata.QualifiedEntitySetName = @"BeltaroOperacional.PRD_SKU_REMARCACAO_STG";
    		  metadatas.Add(metadata);
    		}
			
    		// Each map links a property name (Source) to its column (Target) under its EdmKey.
    		// Maps are appended to whatever the entry already holds, without checking for existing
    		// ones.
    		metadata.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = @"PRD_SKU_REMARCACAO_STG.PRECO",
				Source = @"Preco",
				Target = @"PRECO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = @"BeltaroOperacional.PRD_SKU_REMARCACAO_STG",
				RelationPropertyName = @"PRD_SKU_REMARCACAO_STG",
			});
    		// CodSku maps to COD_SKU in the same entity set, as a plain updatable column that is
    		// neither a key nor a foreign key.
    		metadata.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = @"PRD_SKU_REMARCACAO_STG.COD_SKU",
				Source = @"CodSku",
				Target = @"COD_SKU",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = @"BeltaroOperacional.PRD_SKU_REMARCACAO_STG",
				RelationPropertyName = @"PRD_SKU_REMARCACAO_STG",
			});
    		// CodArtigo maps to COD_ARTIGO in the same entity set with the same flags.
    		metadata.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = @"PRD_SKU_REMARCACAO_STG.COD_ARTIGO",
				Source = @"CodArtigo",
				Target = @"COD_ARTIGO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = @"BeltaroOperacional.PRD_SKU_REMARCACAO_STG",
				RelationPropertyName = @"PRD_SKU_REMARCACAO_STG",
			});
    		// PrecoOriginal maps to PRECO_ORIGINAL, using the same EdmKey that its FunctionalPoint
    		// FilterDataKey and publication field declare.
    		metadata.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = @"PRD_SKU_REMARCACAO_STG.PRECO_ORIGINAL",
				Source = @"PrecoOriginal",
				Target = @"PRECO_ORIGINAL",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = @"BeltaroOperacional.PRD_SKU_REMARCACAO_STG",
				RelationPropertyName = @"PRD_SKU_REMARCACAO_STG",
			});
    		// LogRemarcacaoStg maps to LOG_REMARCACAO_STG as an ordinary column.
    		metadata.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = @"PRD_SKU_REMARCACAO_STG.LOG_REMARCACAO_STG",
				Source = @"LogRemarcacaoStg",
				Target = @"LOG_REMARCACAO_STG",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = @"BeltaroOperacional.PRD_SKU_REMARCACAO_STG",
				RelationPropertyName = @"PRD_SKU_REMARCACAO_STG",
			});
    		// StatusRemarcacaoStg maps to STATUS_REMARCACAO_STG as an ordinary column.
    		metadata.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = @"PRD_SKU_REMARCACAO_STG.STATUS_REMARCACAO_STG",
				Source = @"StatusRemarcacaoStg",
				Target = @"STATUS_REMARCACAO_STG",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = @"BeltaroOperacional.PRD_SKU_REMARCACAO_STG",
				RelationPropertyName = @"PRD_SKU_REMARCACAO_STG",
			});
    		// This is the only map with IsKey set to true, which matches the primary key in the
    		// view attribute and the [Key] property. TargetKeyName is left empty.
    		metadata.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = @"PRD_SKU_REMARCACAO_STG.ID_PRD_SKU_REMARCACAO_STG",
				Source = @"IdPrdSkuRemarcacaoStg",
				Target = @"ID_PRD_SKU_REMARCACAO_STG",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = @"BeltaroOperacional.PRD_SKU_REMARCACAO_STG",
				RelationPropertyName = @"PRD_SKU_REMARCACAO_STG",
			});
    		// The foreign key map differs from the others. Its EdmKey runs through
    		// PRD_REMARCACAO_STG and its QualifiedEntitySetName and RelationPropertyName point at
    		// the parent set, so ID_REMARCACAO_STG is resolved against the parent table with IsFK
    		// set.
    		metadata.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = @"PRD_SKU_REMARCACAO_STG.PRD_REMARCACAO_STG.ID_REMARCACAO_STG",
				Source = @"IdRemarcacaoStg",
				Target = @"ID_REMARCACAO_STG",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = false,
				IsFK = true,
				QualifiedEntitySetName = @"BeltaroOperacional.PRD_REMARCACAO_STG",
				RelationPropertyName = @"PRD_REMARCACAO_STG",
			});
			
			// All eight scalar properties now have one map each. The PrdRemarcacaoStg navigation
			// property gets none.
			return metadatas;
        }
        
        #endregion
    }
}
