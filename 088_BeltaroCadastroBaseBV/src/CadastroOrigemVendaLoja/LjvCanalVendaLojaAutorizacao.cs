/*
 * Holds one store-channel authorization row: the economic group, the optional store, an inactive
 * flag and the parent channel-store it belongs to. Every property setter runs the same sequence of
 * validate, changing event, assign and changed event, and it does so only when the value differs.
 * LoadParent fills the parent reference by asking the domain service for the channel-store whose
 * key equals IdCanalVendaLoja, so that id must be set before the call. CreateMetaDataMaps tells
 * the persistence layer which columns the key and foreign-key properties map to. The static lookup
 * hooks and OnSavingChanges use the current user's two ids to narrow lookup queries and to reject
 * duplicate inserts.
 */
namespace Beltaro.CadastroBase.BV.CadastroOrigemVendaLoja
{
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;

    // The publication attribute keys rows by ID_LJV_CANAL_VENDA_LOJA_AUTORIZACAO and marks the
    // view IsUpdatable=false. The functional-point string names LJV_CANAL_VENDA_LOJA as the parent
    // entity, which matches the association declared on the LjvCanalVendaLoja property below.
    [Serializable()]
    [BeltaroPublicationViewAttribute(PrimaryKeys="LJV_CANAL_VENDA_LOJA_AUTORIZACAO.ID_LJV_CANAL_VENDA_LOJA_AUTORIZACAO", IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Canal Venda Loja Autorização];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.LJV_CANAL_VENDA_LOJA_AUTORIZACAO_LISTA as #Alias#];EdmEntityName[LJV_CANAL_VENDA_LOJA_AUTORIZACAO];EntityRelations[TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#LJV_LOJA(LJV_LOJA)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#LJV_CANAL_VENDA_LOJA(LJV_CANAL_VENDA_LOJA)];EdmParentEntityName[LJV_CANAL_VENDA_LOJA];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LjvCanalVendaLojaAutorizacao")]
    public partial class LjvCanalVendaLojaAutorizacao : Entity
    {

        // In the shown code, each backing field is written only through its property setter, so
        // every change passes through validation and the change events.
        private string _CodLoja;
        
        private string _DescGrupoEconomico;
        
        private string _DescLoja;
        
        private int _IdCanalVendaLoja;
        
        private int _IdGpecon;
        
        private int _IdLjvCanalVendaLojaAutorizacao;
        
        // Nullable, matching IsNull[true] on IdLoja, so a row can exist without a store selected.
        // The value is compared as-is in the duplicate check in OnSavingChanges.
        private Nullable<int> _IdLoja;
        
        private bool _Inativo;
        
        // Parent channel-store reference. It stays null until LoadParent runs or the association
        // is populated from outside, and it is raised with RaisePropertyChanged rather than the
        // data-member events.
        private LjvCanalVendaLoja _LjvCanalVendaLoja;

        // Loads the parent by building a single search of property name, condition and value,
        // serializing it to a string, and passing it to the domain service's no-associations
        // query. For example, IdCanalVendaLoja = 7 produces the filter IdCanalVendaLoja == 7. A
        // row left at the default 0 searches for id 0.
        public void LoadParent(CadastroOrigemVendaLojaDomainService context)
        {
            // The domain service takes a list of searches. Only one is added here, so the filter
            // has a single condition.
            List<EntitySearch> parentSearch = new List<EntitySearch>();
						
			// The three expressions must be added in the order property, condition, value to form
			// the one comparison "IdCanalVendaLoja == value".
			var entitySearch = new EntitySearch("LjvCanalVendaLoja");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdCanalVendaLoja"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdCanalVendaLoja));
            parentSearch.Add(entitySearch);
            
            // The query method accepts the filter as a serialized string, not as objects, so the
            // list is converted here.
            string parentFilterList = SerializationManager<List<EntitySearch>>.ObjectToString(parentSearch);

            // FirstOrDefault yields null when no channel-store matches. Assigning that null clears
            // any parent loaded earlier, and the setter fires PropertyChanged only if the
            // reference actually changes.
            LjvCanalVendaLoja = context.GetLjvCanalVendaLojaByEntitySearchNoAssociations(parentFilterList, "").Select(r => r).FirstOrDefault();
        } 

        /// <summary>
        /// Create a CadastroOrigemVendaLoja.LjvCanalVendaLojaAutorizacao object.
        /// </summary>
        public LjvCanalVendaLojaAutorizacao()
        {
        }

        /// <summary>
        /// Get all fk and parents (if any).
        /// </summary>
        /// <returns>List<Object> with all fk and parents (if any)</returns>
        public virtual List<Object> GetFlatEntities()
        {
            // The entity has no foreign-key parents or details to flatten, so the list always
            // holds exactly one element: this instance.
            List<Object> entities = new List<Object>() {
                this};
            return entities;
        }

        /// <summary>
        /// Reset the details list (if the CadastroOrigemVendaLojaAutorizacao has any ).
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        // Store code, at most 20 characters, and nullable. Its lookup reads LJV_LOJA and passes
        // IdGpecon as a filter parameter, which reaches OnLookingUpLookUpLjvLoja as the "IdGpecon"
        // expression.
        [XmlAttribute()]
        [BeltaroStringLength(20)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="string#CodLoja#false##20:0##Cod Loja#1#true##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Li" +
            "nx.CadastroBase.BV.CadastroOrigemVendaLoja#IQueryable#IdGpecon[IdGpecon]##true" +
            "#false", EdmKey="LJV_CANAL_VENDA_LOJA_AUTORIZACAO.LJV_LOJA.COD_LOJA")]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[fal" +
            "se];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Da" +
            "taFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationF" +
            "unction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];Exc" +
            "ludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Código Lo" +
            "ja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];Lo" +
            "okUpDisplayColumns[{\"IdLoja\" : \"Id Loja\", \"CodLoja\" : \"Cod Loja\", \"DescLoja\" : \"" +
            "Desc Loja\"}];LookUpColumns[{\"IdLoja\" : false, \"CodLoja\" : true, \"DescLoja\" : " +
            "true}];FilterDataKey[LJV_CANAL_VENDA_LOJA_AUTORIZACAO.LJV_LOJA.COD_LOJA];IsMeasur" +
            "e[false]")]
        [DataMember(Name="CodLoja", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name="Código Loja", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string CodLoja
        {
            get
            {
                return this._CodLoja;
            }
            set
            {
                // String comparison with != is ordinal equality, so a value that differs only in
                // case counts as a change. ValidateProperty runs before the changing event, so if
                // it throws, the field keeps its old value and neither event is raised.
                if ((this._CodLoja != value))
                {
                    base.ValidateProperty("CodLoja", value);                    
                    base.RaiseDataMemberChanging("CodLoja");
                    this._CodLoja = value;
                    base.RaiseDataMemberChanged("CodLoja");
                }
            }
        }

        // Group description, up to 60 characters. DataMember marks it IsRequired, and it is filled
        // from the TBC_GRUPO_ECONOMICO lookup that also supplies IdGpecon.
        [XmlAttribute()]
        [BeltaroStringLength(60)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="string#DescGrupoEconomico#false##60:0##Desc Grupo Economico#1#true##::LookU" +
            "pTbcGrupoEconomico##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.Cad" +
            "astroBase.BV.CadastroOrigemVendaLoja#IQueryable###true#false", EdmKey="LJV_CANAL_VENDA_LOJA_AUTORIZACAO.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMIC" +
            "O")]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[f" +
            "alse];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[]" +
            ";DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggregatio" +
            "nFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];Ex" +
            "cludedAsFilter[false];LookUpName[LookUpTbcGrupoEconomico];LookUpTitle[Seleção de" +
            " (Descrição Grupo Economico)];LookUpQuery[executeLookUpTbcGrupoEconomico];LookUp" +
            "Finalize[finalizeLookUpTbcGrupoEconomico];LookUpDisplayColumns[{\"IdGpecon\" : \"Có" +
            "digo Grupo Econômico\", \"DescGrupoEconomico\" : \"Desc Grupo Economico\"}];LookUpCol" +
            "umns[{\"IdGpecon\" : true, \"DescGrupoEconomico\" : true}];FilterDataKey[LJV_CANAL_" +
            "VENDA_LOJA_AUTORIZACAO.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO];IsMeasure[false]")]
        [DataMember(IsRequired=true, Name="DescGrupoEconomico", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name="Descrição Grupo Economico", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string DescGrupoEconomico
        {
            get
            {
                return this._DescGrupoEconomico;
            }
            set
            {
                // Same guard as CodLoja: assigning an equal string does nothing, and no validation
                // or events run.
                if ((this._DescGrupoEconomico != value))
                {
                    base.ValidateProperty("DescGrupoEconomico", value);                    
                    base.RaiseDataMemberChanging("DescGrupoEconomico");
                    this._DescGrupoEconomico = value;
                    base.RaiseDataMemberChanged("DescGrupoEconomico");
                }
            }
        }

        // Store description, up to 60 characters. It comes from the same LJV_LOJA lookup as
        // CodLoja and IdLoja, so the three normally change together when a store is picked.
        [XmlAttribute()]
        [BeltaroStringLength(60)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="string#DescLoja#false##60:0##Desc Loja#2#true##::LookUpLjvLoja##false#false#LJ" +
            "V_LOJA#LJV_LOJA#Beltaro.CadastroBase.BV.CadastroOrigemVendaLoja#IQueryable#IdGpec" +
            "on[IdGpecon]##true#false", EdmKey="LJV_CANAL_VENDA_LOJA_AUTORIZACAO.LJV_LOJA.DESC_LOJA")]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[fa" +
            "lse];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];D" +
            "ataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggregation" +
            "Function[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];Ex" +
            "cludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Loja)];L" +
            "ookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDi" +
            "splayColumns[{\"IdLoja\" : \"Id Loja\", \"CodLoja\" : \"Cod Loja\", \"DescLoja\" : \"Desc L" +
            "oja\"}];LookUpColumns[{\"IdLoja\" : false, \"CodLoja\" : true, \"DescLoja\" : true}];Filt" +
            "erDataKey[LJV_CANAL_VENDA_LOJA_AUTORIZACAO.LJV_LOJA.DESC_LOJA];IsMeasure[false]")]
        [DataMember(Name="DescLoja", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name="Loja", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string DescLoja
        {
            get
            {
                return this._DescLoja;
            }
            set
            {
                // An unchanged description skips validation and both events, the same as the other
                // setters.
                if ((this._DescLoja != value))
                {
                    base.ValidateProperty("DescLoja", value);                    
                    base.RaiseDataMemberChanging("DescLoja");
                    this._DescLoja = value;
                    base.RaiseDataMemberChanged("DescLoja");
                }
            }
        }

        // Foreign key to the parent channel-store. LoadParent filters on it, and the association
        // on LjvCanalVendaLoja joins on it. Changing this id does not reload or clear the parent
        // reference.
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_CANAL_VENDA_LOJA_AUTORIZACAO.LJV_CANAL_VENDA_LOJA.ID_CANAL_VENDA_LOJA")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[fal" +
            "se];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];D" +
            "ataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggregation" +
            "Function[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];Ex" +
            "cludedAsFilter[false];FilterDataKey[LJV_CANAL_VENDA_LOJA_AUTORIZACAO.LJV_CANAL_V" +
            "ENDA_LOJA.ID_CANAL_VENDA_LOJA];IsMeasure[false]")]
        [DataMember(IsRequired=true, Name="IdCanalVendaLoja", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name="Id Canal Venda Loja", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
        public int IdCanalVendaLoja
        {
            get
            {
                return this._IdCanalVendaLoja;
            }
            set
            {
                // Integer comparison, so setting the same id again raises no events and does not
                // re-run validation.
                if ((this._IdCanalVendaLoja != value))
                {
                    base.ValidateProperty("IdCanalVendaLoja", value);                    
                    base.RaiseDataMemberChanging("IdCanalVendaLoja");
                    this._IdCanalVendaLoja = value;
                    base.RaiseDataMemberChanged("IdCanalVendaLoja");
                }
            }
        }

        // Economic-group key. It is passed as the IdGpecon filter to the store lookup and, in
        // OnSavingChanges, is compared against the user's group, not against this property.
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="int#IdGpecon#true##10:0##Código Grupo Econômico#0#true##::LookUpTbcGrupoEconomi" +
            "co##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.CadastroBase.BV.Cad" +
            "astroOrigemVendaLoja#IQueryable###true#false", EdmKey="LJV_CANAL_VENDA_LOJA_AUTORIZACAO.TBC_GRUPO_ECONOMICO.ID_GPECON")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[fa" +
            "lse];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];" +
            "DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggregation" +
            "Function[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];Ex" +
            "cludedAsFilter[false];LookUpName[LookUpTbcGrupoEconomico];LookUpTitle[Seleção de " +
            "(Grupo Econômico)];LookUpQuery[executeLookUpTbcGrupoEconomico];LookUpFinalize[fi" +
            "nalizeLookUpTbcGrupoEconomico];LookUpDisplayColumns[{\"IdGpecon\" : \"Código Grupo E" +
            "conômico\", \"DescGrupoEconomico\" : \"Desc Grupo Economico\"}];LookUpColumns[{\"IdGpe" +
            "con\" : true, \"DescGrupoEconomico\" : true}];FilterDataKey[LJV_CANAL_VENDA_LOJA_AUT" +
            "ORIZACAO.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
        [DataMember(IsRequired=true, Name="IdGpecon", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name="Grupo Econômico", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public int IdGpecon
        {
            get
            {
                return this._IdGpecon;
            }
            set
            {
                // Only a real change of group runs validation and the change events.
                if ((this._IdGpecon != value))
                {
                    base.ValidateProperty("IdGpecon", value);                    
                    base.RaiseDataMemberChanging("IdGpecon");
                    this._IdGpecon = value;
                    base.RaiseDataMemberChanged("IdGpecon");
                }
            }
        }

        // Entity key, flagged IsAutomaticSequency[true] in the functional-point string. It is the
        // only property mapped with IsKey = true in CreateMetaDataMaps.
        [XmlAttribute()]
        [Key()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_CANAL_VENDA_LOJA_AUTORIZACAO.ID_LJV_CANAL_VENDA_LOJA_AUTORIZACAO")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[tr" +
            "ue];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];D" +
            "ataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggregation" +
            "Function[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];E" +
            "xcludedAsFilter[false];FilterDataKey[LJV_CANAL_VENDA_LOJA_AUTORIZACAO.ID_LJV_CA" +
            "NAL_VENDA_LOJA_AUTORIZACAO];IsMeasure[false]")]
        [DataMember(IsRequired=true, Name="IdLjvCanalVendaLojaAutorizacao", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name="Id Ljv Canal Venda Loja Autorizacao", Description="", Order=1, AutoGenerateField=false, GroupName="", ResourceType=null)]
        public int IdLjvCanalVendaLojaAutorizacao
        {
            get
            {
                return this._IdLjvCanalVendaLojaAutorizacao;
            }
            set
            {
                if ((this._IdLjvCanalVendaLojaAutorizacao != value))
                {
                    base.ValidateProperty("IdLjvCanalVendaLojaAutorizacao", value);                    
                    base.RaiseDataMemberChanging("IdLjvCanalVendaLojaAutorizacao");
                    this._IdLjvCanalVendaLojaAutorizacao = value;
                    base.RaiseDataMemberChanged("IdLjvCanalVendaLojaAutorizacao");
                }
            }
        }

        // Optional store id. It is hidden from generated fields and is set through the LJV_LOJA
        // lookup together with CodLoja and DescLoja.
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.Nullable<int>#IdLoja#true##0:0##Id Loja#0#false##::LookUpLjvLoja##fa" +
            "lse#false#LJV_LOJA#LJV_LOJA#Beltaro.CadastroBase.BV.CadastroOrigemVendaLoja#IQuery" +
            "able#IdGpecon[IdGpecon]##true#false", EdmKey="LJV_CANAL_VENDA_LOJA_AUTORIZACAO.LJV_LOJA.ID_LOJA")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[fal" +
            "se];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Da" +
            "taFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationF" +
            "unction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];Exc" +
            "ludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Id Loja)];" +
            "LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpD" +
            "isplayColumns[{\"IdLoja\" : \"Id Loja\", \"CodLoja\" : \"Cod Loja\", \"DescLoja\" : \"Desc" +
            " Loja\"}];LookUpColumns[{\"IdLoja\" : false, \"CodLoja\" : true, \"DescLoja\" : true}];Fil" +
            "terDataKey[LJV_CANAL_VENDA_LOJA_AUTORIZACAO.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
        [DataMember(Name="IdLoja", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name="Id Loja", Description="", Order=24, AutoGenerateField=false, GroupName="", ResourceType=null)]
        public Nullable<int> IdLoja
        {
            get
            {
                return this._IdLoja;
            }
            set
            {
                // Nullable comparison: null to 5 counts as a change, and null to null does not.
                // Clearing a store therefore raises events only when one was set before.
                if ((this._IdLoja != value))
                {
                    base.ValidateProperty("IdLoja", value);                    
                    base.RaiseDataMemberChanging("IdLoja");
                    this._IdLoja = value;
                    base.RaiseDataMemberChanged("IdLoja");
                }
            }
        }

        // Inactive flag, shown as a check box and required in the data contract. The duplicate
        // check in OnSavingChanges does not look at it, so an inactive row still blocks a new
        // insert for the same store.
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_CANAL_VENDA_LOJA_AUTORIZACAO.INATIVO")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[fal" +
            "se];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];D" +
            "ataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggregation" +
            "Function[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];Exclude" +
            "dAsFilter[false];FilterDataKey[LJV_CANAL_VENDA_LOJA_AUTORIZACAO.INATIVO];IsMeasur" +
            "e[false]")]
        [DataMember(IsRequired=true, Name="Inativo", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name="Inativo", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public bool Inativo
        {
            get
            {
                return this._Inativo;
            }
            set
            {
                // A bool comparison, so only a real flip runs validation and the change events.
                if ((this._Inativo != value))
                {
                    base.ValidateProperty("Inativo", value);                    
                    base.RaiseDataMemberChanging("Inativo");
                    this._Inativo = value;
                    base.RaiseDataMemberChanged("Inativo");
                }
            }
        }

        // The association joins IdCanalVendaLoja on both sides. Include asks the domain service to
        // send the parent along with this entity. XmlIgnore and SoapIgnore keep it out of XML and
        // SOAP output, while DataMember keeps it in the data contract.
        [XmlAttribute()]
        [IncludeAttribute()]
        [Display(AutoGenerateField=false)]
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember(Name="LjvCanalVendaLoja", EmitDefaultValue = true)]
        [Association("FK_LjvCanalVendaLoja_LjvCanalVendaLojaAutorizacao", "IdCanalVendaLoja", "IdCanalVendaLoja", IsForeignKey=true)]
        public LjvCanalVendaLoja LjvCanalVendaLoja
        {
            get
            {
                return this._LjvCanalVendaLoja;
            }
            set
            {
                // Only the reference is compared, so assigning the same instance raises no event.
                // The property-changed notification uses this property's name. No validation or
                // changing event runs for this association.
                if ((this._LjvCanalVendaLoja != value))
                {
                    this._LjvCanalVendaLoja = value;
                    base.RaisePropertyChanged("LjvCanalVendaLoja");
                }
            }
        }
        
        // Starts from the base class's list, finds or creates the map for this entity set, and
        // then appends one column map per persisted property. CodLoja, DescLoja and
        // DescGrupoEconomico get no entry here.
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData entityMap;

            var baseEdmEntityMetaList = base.CreateMetaDataMaps();
            // The match is on the exact qualified set name. If the base list has no such entry,
            // FirstOrDefault returns null and a new map is created below.
            entityMap = baseEdmEntityMetaList.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_CANAL_VENDA_LOJA_AUTORIZACAO").FirstOrDefault();

            if (entityMap == null)
            {
                // The new map is tied to the BeltaroOperacional LJV_CANAL_VENDA_LOJA_AUTORIZACAO
                // type with CheckExistence off. It is added to the base list so that the property
                // maps appended next end up in the returned list.
                entityMap = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_CANAL_VENDA_LOJA_AUTORIZACAO),
                    QualifiedEntitySetName = "BeltaroOperacional.LJV_CANAL_VENDA_LOJA_AUTORIZACAO"
                };
                baseEdmEntityMetaList.Add(entityMap);
            }

            // Each map pairs a Source property with a Target column. Inativo belongs to this
            // entity's own set, while the IsFK entries below carry the set and relation name of
            // the table they point to.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_CANAL_VENDA_LOJA_AUTORIZACAO.INATIVO", Source = "Inativo", Target = "INATIVO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CANAL_VENDA_LOJA_AUTORIZACAO", RelationPropertyName = "LJV_CANAL_VENDA_LOJA_AUTORIZACAO" });
            // IdLoja maps to ID_LOJA in LJV_LOJA as a foreign key, even though the property can be
            // null.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_CANAL_VENDA_LOJA_AUTORIZACAO.LJV_LOJA.ID_LOJA", Source = "IdLoja", Target = "ID_LOJA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_CANAL_VENDA_LOJA_AUTORIZACAO.TBC_GRUPO_ECONOMICO.ID_GPECON", Source = "IdGpecon", Target = "ID_GPECON", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TBC_GRUPO_ECONOMICO", RelationPropertyName = "TBC_GRUPO_ECONOMICO" });
            // This is the only entry with IsKey = true, so it identifies the row for the
            // persistence layer.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_CANAL_VENDA_LOJA_AUTORIZACAO.ID_LJV_CANAL_VENDA_LOJA_AUTORIZACAO", Source = "IdLjvCanalVendaLojaAutorizacao", Target = "ID_LJV_CANAL_VENDA_LOJA_AUTORIZACAO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CANAL_VENDA_LOJA_AUTORIZACAO", RelationPropertyName = "LJV_CANAL_VENDA_LOJA_AUTORIZACAO" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_CANAL_VENDA_LOJA_AUTORIZACAO.LJV_CANAL_VENDA_LOJA.ID_CANAL_VENDA_LOJA", Source = "IdCanalVendaLoja", Target = "ID_CANAL_VENDA_LOJA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_CANAL_VENDA_LOJA", RelationPropertyName = "LJV_CANAL_VENDA_LOJA" });

            // The returned list is the same instance the base produced, now possibly extended with
            // this entity's map.
            return baseEdmEntityMetaList;
        }

        #region Regras de Visão

        // Empty hook: the search definition passed by reference is left untouched, so searches of
        // this entity run unfiltered by this class.
        public static void OnSearching(ref IQueryable<LjvCanalVendaLojaAutorizacao> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {

        }

        // Static hook for the economic-group lookup. Replacing searchDefinition through the ref
        // parameter changes the query the caller then runs. For example, idBeltaro = 1 and
        // idGpecon = 3 limit the lookup to group 3, while 3 and 3 leave it whole.
        public static void OnLookingUpLookUpTbcGrupoEconomico(ref IQueryable<LookUpTbcGrupoEconomico> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            // Both ids are read per call from the current user context, so the result depends on
            // who is signed in.
            int? idBeltaro = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional");
            int? idGpecon = UserServiceHelper.GetCurrentIdGpecon();

            // When the user's economic group differs from the id read from
            // "connBeltaroOperacional", the group lookup is narrowed to the user's own group. When
            // the two are equal, every group stays visible. Because both values are int?, two
            // nulls also count as equal.
            if (idBeltaro != idGpecon)
            {
                searchDefinition = searchDefinition.Where(x => x.IdGpecon == idGpecon);
            }
        }

        // Called with the operation being saved. The exception thrown for a duplicate propagates
        // to the caller with its Portuguese message. For example, inserting channel 7 and store 12
        // when a row with the same ID_BELTARO, group 3, channel 7 and store 12 already exists
        // throws.
        public void OnSavingChanges(CadastroOrigemVendaLojaDomainService context, System.ServiceModel.DomainServices.Server.ChangeOperation changeOperation)
        {
            int? idBeltaro = Beltaro.Business.Tools.UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional");
            int? idGpecon = Beltaro.Business.Tools.UserServiceHelper.GetCurrentIdGpecon();

            // The duplicate check runs only on Insert; updates and deletes are not checked here. A
            // row counts as a duplicate when it has the same ID_BELTARO, economic group, channel
            // and store. The check reads a separate BeltaroOperacional instance, so rows still
            // pending in the current change set are not seen.
            if (changeOperation == System.ServiceModel.DomainServices.Server.ChangeOperation.Insert)
            {
                // The check uses a new context rather than the domain service's context.
                BeltaroOperacional bb = new BeltaroOperacional();
                // FirstOrDefault only needs to prove that a matching row exists. The group and
                // ID_BELTARO come from the current user, while the channel and store come from the
                // row being inserted.
                var verifica = bb.LJV_CANAL_VENDA_LOJA_AUTORIZACAO.Where(x => x.ID_BELTARO == idBeltaro && x.ID_GPECON == idGpecon && x.ID_CANAL_VENDA_LOJA ==  this.IdCanalVendaLoja && x.ID_LOJA == this.IdLoja).FirstOrDefault();
                if (verifica != null)
                {
                    throw new Exception("Já existe cadastro para essa Loja");
                }
            }
        }

        // Static hook for the store lookup. When the search carries no expressions, or the
        // conditions below fail, searchDefinition is returned unchanged. Otherwise it is replaced
        // by a query built from scratch.
        public static void OnLookingUpLookUpLjvLoja(ref IQueryable<LookUpLjvLoja> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            int? idBeltaro = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional");
            int? idGpecon = UserServiceHelper.GetCurrentIdGpecon();

            BeltaroOperacional bb = new BeltaroOperacional();
            var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            // With no expressions at all, neither the group nor the code filter can be read, so
            // the default lookup stands.
            if (entitySearch.Expressions.Count > 0)
            {
                // The value sent by the client for IdGpecon is read here. A null or empty value
                // becomes 0 so that the integer cast in the condition below can treat it as
                // absent. For example, with an empty filter, user group 3 and idBeltaro 3, the
                // branch runs. With filter 5, it does not.
                var idGrupoEcon = entitySearch.GetExpressionValue("IdGpecon");
                idGrupoEcon = idGrupoEcon.IsNullOrEmpty() ? 0 : idGrupoEcon;
                // Full-group lookup branch. It runs only when the user's economic group equals the
                // id read from "connBeltaroOperacional", and the IdGpecon filter sent by the
                // client is either that same group or absent. An absent filter has already been
                // normalized to 0. In every other case the incoming searchDefinition is left as it
                // was.
                if (idGpecon == idBeltaro && (idGpecon == (int)idGrupoEcon || (int)idGrupoEcon == 0))
                {
                    // The default filters on these sets are cleared so that the query below can
                    // reach stores and groups it would otherwise hide. From then on the only row
                    // restriction is the ID_BELTARO condition added next.
                    bb.TBC_GRUPO_ECONOMICO.ClearFilters();
                    bb.LJV_LOJA.ClearFilters();

                    // The query starts over from LJV_LOJA, so any conditions already on the
                    // incoming searchDefinition are discarded once it is replaced.
                    IQueryable<Beltaro.Operacional.BM.LJV_LOJA> query = bb.LJV_LOJA.AsQueryable();
                    // The client's IdGpecon value is not applied here. Stores from every group
                    // under this ID_BELTARO are therefore listed, each tagged with its own group
                    // in the projection.
                    query = query.Where(x => x.ID_BELTARO == idBeltaro);

                    // An empty CodLoja adds no condition, so every store with a matching
                    // ID_BELTARO is returned. A non-empty code must match COD_LOJA exactly after
                    // ToString().
                    var codLoja = entitySearch.GetExpressionValue("CodLoja");

                    if(!codLoja.IsNullOrEmpty())
                    {
                        // codLoja is captured and converted with ToString inside the expression,
                        // so the comparison is against its text form.
                        query = query.Where(x => x.COD_LOJA == codLoja.ToString());
                    }

                    // The projection fills the lookup's four columns. IdGpecon comes from the
                    // store's TBC_GRUPO_ECONOMICO navigation rather than from the search, which
                    // lets a picked store carry its group back to the row.
                    searchDefinition = query.Select(entity => new LookUpLjvLoja
                    {
                        IdLoja = entity.ID_LOJA,
                        CodLoja = entity.COD_LOJA,
                        DescLoja = entity.DESC_LOJA,
                        IdGpecon = entity.TBC_GRUPO_ECONOMICO.ID_GPECON
                    });
                }
            }
        }
        #endregion
    }
}
