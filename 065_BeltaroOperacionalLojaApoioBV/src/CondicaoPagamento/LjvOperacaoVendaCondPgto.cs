/*
 * Holds one row that links a sales operation to a payment condition. It exposes the row's own
 * columns along with the code, description, brand-network id and economic-group id whose data keys
 * point into the joined sales-operation table. Each mapped property setter does nothing on an
 * equal value; otherwise it validates, raises a changing notice, stores the value and raises a
 * changed notice, in that order. LoadParent fills the payment-condition association by sending a
 * serialized key search to the domain service, and CreateMetaDataMaps tells the data layer how
 * four of the properties map to columns. The static lookup hook narrows the sales operations
 * offered to the current user's economic group.
 */
namespace Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Tools;
    using Beltaro.Data;

    /// <summary>
    /// The DTO class that represents the LJV_OPERACAO_VENDA_COND_PGTO database entity.
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LJV_OPERACAO_VENDA_COND_PGTO.ID_LJV_OPERACAO_VENDA_COND_PGTO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [DataContract(IsReference = false, Name = "LjvOperacaoVendaCondPgto")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Operação de Venda];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLjvOperacaoVendaCondPgto];ReadOnly[false];Entities[LJV_OPERACAO_VENDA_COND_PGTO:IdLjvOperacaoVendaCondPgto|LJV_OPERACAO_VENDA:IdOperacaoVenda];SubQueryInfo[Select 1 From #ParentAlias#.LJV_OPERACAO_VENDA_COND_PGTO_LISTA as #Alias#];EdmEntityName[LJV_OPERACAO_VENDA_COND_PGTO];EntityRelations[LJV_CONDICAO_PAGAMENTO(LJV_CONDICAO_PAGAMENTO)#LJV_TIPO_PGTO(LJV_TIPO_PGTO)#LJV_ADM_CARTAO(LJV_ADM_CARTAO)#FIN_TEF_REDE_BANDEIRA(FIN_TEF_REDE_BANDEIRA)#FIN_TEF_BANDEIRA(FIN_TEF_BANDEIRA)#LJV_TEF_REDE(LJV_TEF_REDE)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#GPECON_FILTRO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#LJV_OPERACAO_VENDA(LJV_OPERACAO_VENDA)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)];EdmParentEntityName[LJV_CONDICAO_PAGAMENTO];IsIQueryable[true]")]
    public class LjvOperacaoVendaCondPgto : Entity
    {
        // Backing fields hold the raw values. Only the public setters validate and raise notices,
        // so code inside the class that writes these fields directly skips both.
        private string _CodOperacao;
        private string _DescOperacao;
        // Its data key points through the joined sales operation to the brand-network table. It
        // defaults to 0 until it is set or loaded.
        private int _IdBandeiraRede;
        private int _IdCondicaoPagamento;
        // This is the only nullable id in the class. A null here is a distinct state that the
        // lookup filter below treats specially, so it must not be collapsed to 0.
        private Nullable<int> _IdGpecon;
        // The primary key, marked with Key and mapped with IsKey true in CreateMetaDataMaps. The
        // temporary key copies it on first read.
        private int _IdLjvOperacaoVendaCondPgto;
        private int _IdOperacaoVenda;
        private bool _Inativo;
        // A separate copy of the key. It keeps the int default of 0 until the
        // TemporaryIdLjvOperacaoVendaCondPgto getter seeds it or a caller sets it.
        private int _TemporaryIdLjvOperacaoVendaCondPgto;
        // The payment-condition parent. It stays null until LoadParent runs or a caller assigns
        // it, and nothing in this class clears it when IdCondicaoPagamento changes.
        private LjvCondicaoPagamento _LjvCondicaoPagamento;

        /// <summary>
        /// Method to load the entity parent entity association from the context
        /// </summary>
        public void LoadParent(CondicaoPagamentoDomainService context)
        {
            // A list is built even though only one search is added, because the service method
            // takes a serialized list of searches.
            List<EntitySearch> searches = new List<EntitySearch>();
            EntitySearch search;
            // The search targets the LjvCondicaoPagamento set. The three expressions added next,
            // in the order name, operator and value, together form the condition
            // IdCondicaoPagamento == current id.
            search = new EntitySearch("LjvCondicaoPagamento");
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Name, "IdCondicaoPagamento"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            // The value is read when the call runs. For example, with IdCondicaoPagamento set to 7
            // the condition becomes IdCondicaoPagamento == 7. If the id was never set, it searches
            // for 0.
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdCondicaoPagamento));
            searches.Add(search);
            
            // The list is serialized to a string because that is the form the service method
            // accepts.
            string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            // The second argument is passed as an empty string, and the Select is an identity
            // projection. FirstOrDefault yields the first match, or null when none exists, so an
            // unmatched id clears the property through its setter. Each call reruns the query and
            // replaces any parent already held.
            this.LjvCondicaoPagamento = context.GetLjvCondicaoPagamentoByEntitySearchNoAssociations(entitySearch, string.Empty).Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Method that returns a flat list of objects (includes this and the expanded entities and/or results...)
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
           // The new list holds only this entity. Overrides can append nested entities or results,
           // and because each call builds a fresh list, callers can change it without touching the
           // entity.
           var flatList = new List<object>{this};
           return flatList;
        }
        
        /// <summary>
        /// Method ther resets the object details (nested objects)
        /// </summary>
        public virtual void ResetDetails()
        {
           
        }

        /// <summary>
        /// Gets or sets the CodOperacao value
        /// </summary>        
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvOperacaoVenda];LookUpTitle[Seleção de (Código da Operação de Venda)];LookUpQuery[executeLookUpLjvOperacaoVenda];LookUpFinalize[finalizeLookUpLjvOperacaoVenda];LookUpDisplayColumns[{\"CodOperacao\" : \"Código da Operação de Venda\", \"DescOperacao\" : \"Operação de Venda\", \"IdOperacaoVenda\" : \"Id Operacao Venda\", \"IdGpecon\" : \"Id Gpecon\", \"IdBandeiraRede\" : \"Id Bandeira Rede\"}];LookUpColumns[{\"CodOperacao\" : true, \"DescOperacao\" : true, \"IdOperacaoVenda\" : false, \"IdGpecon\" : false, \"IdBandeiraRede\" : false}];FilterDataKey[LJV_OPERACAO_VENDA_COND_PGTO.LJV_OPERACAO_VENDA.COD_OPERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodOperacao#false##10:0##Código da Operação de Venda#0#true##::LookUpLjvOperacaoVenda##false#false#LJV_OPERACAO_VENDA#LJV_OPERACAO_VENDA#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento#IQueryable#IdGpecon[IdGpecon]#CodOperacao[IdGpecon=IdGpecon,IdBandeiraRede=IdBandeiraRede];DescOperacao[IdGpecon=IdGpecon,IdBandeiraRede=IdBandeiraRede];IdOperacaoVenda[IdGpecon=IdGpecon,IdBandeiraRede=IdBandeiraRede]#true#false", EdmKey = "LJV_OPERACAO_VENDA_COND_PGTO.LJV_OPERACAO_VENDA.COD_OPERACAO")]
        [DataMember(Name = "CodOperacao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código da Operação de Venda", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        public string CodOperacao
        {
            // The getter returns the stored value as is. There is no lazy load and no default
            // substitution.
            get
            {
                return this._CodOperacao;
            }

            set
            {
                // String inequality in C# compares contents. Assigning "V01" over "V01" therefore
                // skips validation and both notices entirely, while null versus an empty string
                // counts as a change.
                if ((this._CodOperacao != value))
                {
                    // Validation runs before the changing notice and before the write. If it
                    // throws, the old value stays and no notice is raised.
                    this.ValidateProperty("CodOperacao", value);
                    this.RaiseDataMemberChanging("CodOperacao");
                    // The write sits between the two notices. A handler that reads the property
                    // during the changing notice still sees the old value, and one reading it
                    // during the changed notice sees the new one.
                    this._CodOperacao = value;
                    this.RaiseDataMemberChanged("CodOperacao");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the DescOperacao value
        /// </summary>        
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodOperacao];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvOperacaoVenda];LookUpTitle[Seleção de (Operação de Venda)];LookUpQuery[executeLookUpLjvOperacaoVenda];LookUpFinalize[finalizeLookUpLjvOperacaoVenda];LookUpDisplayColumns[{\"CodOperacao\" : \"Código da Operação de Venda\", \"DescOperacao\" : \"Operação de Venda\", \"IdOperacaoVenda\" : \"Id Operacao Venda\", \"IdGpecon\" : \"Id Gpecon\", \"IdBandeiraRede\" : \"Id Bandeira Rede\"}];LookUpColumns[{\"CodOperacao\" : true, \"DescOperacao\" : true, \"IdOperacaoVenda\" : false, \"IdGpecon\" : false, \"IdBandeiraRede\" : false}];FilterDataKey[LJV_OPERACAO_VENDA_COND_PGTO.LJV_OPERACAO_VENDA.DESC_OPERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescOperacao#false##60:0##Operação de Venda#1#true##::LookUpLjvOperacaoVenda##false#false#LJV_OPERACAO_VENDA#LJV_OPERACAO_VENDA#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento#IQueryable#IdGpecon[IdGpecon]#CodOperacao[IdGpecon=IdGpecon,IdBandeiraRede=IdBandeiraRede];DescOperacao[IdGpecon=IdGpecon,IdBandeiraRede=IdBandeiraRede];IdOperacaoVenda[IdGpecon=IdGpecon,IdBandeiraRede=IdBandeiraRede]#true#false", EdmKey = "LJV_OPERACAO_VENDA_COND_PGTO.LJV_OPERACAO_VENDA.DESC_OPERACAO")]
        [DataMember(IsRequired = true, Name = "DescOperacao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Operação de Venda", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
        public string DescOperacao
        {
            get
            {
                return this._DescOperacao;
            }

            set
            {
                // Same guard as CodOperacao. Setting an equal description does nothing, and null
                // versus an empty string is treated as a change.
                if ((this._DescOperacao != value))
                {
                    this.ValidateProperty("DescOperacao", value);
                    this.RaiseDataMemberChanging("DescOperacao");
                    this._DescOperacao = value;
                    this.RaiseDataMemberChanged("DescOperacao");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the IdBandeiraRede value
        /// </summary>        
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvOperacaoVenda];LookUpTitle[Seleção de (Id Bandeira Rede)];LookUpQuery[executeLookUpLjvOperacaoVenda];LookUpFinalize[finalizeLookUpLjvOperacaoVenda];LookUpDisplayColumns[{\"CodOperacao\" : \"Código da Operação de Venda\", \"DescOperacao\" : \"Operação de Venda\", \"IdOperacaoVenda\" : \"Id Operacao Venda\", \"IdGpecon\" : \"Id Gpecon\", \"IdBandeiraRede\" : \"Id Bandeira Rede\"}];LookUpColumns[{\"CodOperacao\" : true, \"DescOperacao\" : true, \"IdOperacaoVenda\" : false, \"IdGpecon\" : false, \"IdBandeiraRede\" : false}];FilterDataKey[LJV_OPERACAO_VENDA_COND_PGTO.LJV_OPERACAO_VENDA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdBandeiraRede#false##12:0##Id Bandeira Rede#4#false##::LookUpLjvOperacaoVenda##false#false#LJV_OPERACAO_VENDA#LJV_OPERACAO_VENDA#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento#IQueryable#IdGpecon[IdGpecon]#CodOperacao[IdGpecon=IdGpecon,IdBandeiraRede=IdBandeiraRede];DescOperacao[IdGpecon=IdGpecon,IdBandeiraRede=IdBandeiraRede];IdOperacaoVenda[IdGpecon=IdGpecon,IdBandeiraRede=IdBandeiraRede]#true#false", EdmKey = "LJV_OPERACAO_VENDA_COND_PGTO.LJV_OPERACAO_VENDA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
        [DataMember(IsRequired = true, Name = "IdBandeiraRede", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Bandeira Rede", Description = "", Order = 5, AutoGenerateField = false, GroupName = "")]
        public int IdBandeiraRede
        {
            get
            {
                return this._IdBandeiraRede;
            }

            set
            {
                // An int comparison. Writing the current value, including 0 over the default 0,
                // raises nothing.
                if ((this._IdBandeiraRede != value))
                {
                    this.ValidateProperty("IdBandeiraRede", value);
                    this.RaiseDataMemberChanging("IdBandeiraRede");
                    this._IdBandeiraRede = value;
                    this.RaiseDataMemberChanged("IdBandeiraRede");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the IdCondicaoPagamento value
        /// </summary>        
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_OPERACAO_VENDA_COND_PGTO.LJV_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_OPERACAO_VENDA_COND_PGTO.LJV_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO")]
        [DataMember(IsRequired = true, Name = "IdCondicaoPagamento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Condicao Pagamento", Description = "", Order = 8, AutoGenerateField = false, GroupName = "")]
        public int IdCondicaoPagamento
        {
            get
            {
                return this._IdCondicaoPagamento;
            }

            set
            {
                // LoadParent reads this id to find the parent. Changing it neither reloads nor
                // clears LjvCondicaoPagamento, so call LoadParent again after setting it, or the
                // association can point at the old condition.
                if ((this._IdCondicaoPagamento != value))
                {
                    this.ValidateProperty("IdCondicaoPagamento", value);
                    this.RaiseDataMemberChanging("IdCondicaoPagamento");
                    this._IdCondicaoPagamento = value;
                    this.RaiseDataMemberChanged("IdCondicaoPagamento");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the IdGpecon value
        /// </summary>        
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvOperacaoVenda];LookUpTitle[Seleção de (Código de Grupo Econômico)];LookUpQuery[executeLookUpLjvOperacaoVenda];LookUpFinalize[finalizeLookUpLjvOperacaoVenda];LookUpDisplayColumns[{\"CodOperacao\" : \"Código da Operação de Venda\", \"DescOperacao\" : \"Operação de Venda\", \"IdOperacaoVenda\" : \"Id Operacao Venda\", \"IdGpecon\" : \"Id Gpecon\", \"IdBandeiraRede\" : \"Id Bandeira Rede\"}];LookUpColumns[{\"CodOperacao\" : true, \"DescOperacao\" : true, \"IdOperacaoVenda\" : false, \"IdGpecon\" : false, \"IdBandeiraRede\" : false}];FilterDataKey[LJV_OPERACAO_VENDA_COND_PGTO.LJV_OPERACAO_VENDA.GPECON_FILTRO.ID_GPECON];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdGpecon#false##12:0##Id Gpecon#3#false##::LookUpLjvOperacaoVenda##false#false#LJV_OPERACAO_VENDA#LJV_OPERACAO_VENDA#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento#IQueryable#IdGpecon[IdGpecon]#CodOperacao[IdGpecon=IdGpecon,IdBandeiraRede=IdBandeiraRede];DescOperacao[IdGpecon=IdGpecon,IdBandeiraRede=IdBandeiraRede];IdOperacaoVenda[IdGpecon=IdGpecon,IdBandeiraRede=IdBandeiraRede]#true#false", EdmKey = "LJV_OPERACAO_VENDA_COND_PGTO.LJV_OPERACAO_VENDA.GPECON_FILTRO.ID_GPECON")]
        [DataMember(Name = "IdGpecon", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código de Grupo Econômico", Description = "", Order = 3, AutoGenerateField = false, GroupName = "")]
        public Nullable<int> IdGpecon
        {
            get
            {
                return this._IdGpecon;
            }

            set
            {
                // This is a lifted nullable comparison. Null over null and 5 over 5 count as no
                // change, but null over 0 or 0 over null is a change and goes through validation
                // and both notices.
                if ((this._IdGpecon != value))
                {
                    this.ValidateProperty("IdGpecon", value);
                    this.RaiseDataMemberChanging("IdGpecon");
                    this._IdGpecon = value;
                    this.RaiseDataMemberChanged("IdGpecon");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the IdLjvOperacaoVendaCondPgto value
        /// </summary>        
        [Key()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_OPERACAO_VENDA_COND_PGTO.ID_LJV_OPERACAO_VENDA_COND_PGTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_OPERACAO_VENDA_COND_PGTO.ID_LJV_OPERACAO_VENDA_COND_PGTO")]
        [DataMember(IsRequired = true, Name = "IdLjvOperacaoVendaCondPgto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Ljv Operacao Venda Cond Pgto", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        public int IdLjvOperacaoVendaCondPgto
        {
            get
            {
                return this._IdLjvOperacaoVendaCondPgto;
            }

            set
            {
                // If the temporary key was already seeded by reading it, changing the real key
                // here does not update that copy.
                if ((this._IdLjvOperacaoVendaCondPgto != value))
                {
                    this.ValidateProperty("IdLjvOperacaoVendaCondPgto", value);
                    this.RaiseDataMemberChanging("IdLjvOperacaoVendaCondPgto");
                    this._IdLjvOperacaoVendaCondPgto = value;
                    this.RaiseDataMemberChanged("IdLjvOperacaoVendaCondPgto");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the IdOperacaoVenda value
        /// </summary>        
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvOperacaoVenda];LookUpTitle[Seleção de (Id Operacao Venda)];LookUpQuery[executeLookUpLjvOperacaoVenda];LookUpFinalize[finalizeLookUpLjvOperacaoVenda];LookUpDisplayColumns[{\"CodOperacao\" : \"Código da Operação de Venda\", \"DescOperacao\" : \"Operação de Venda\", \"IdOperacaoVenda\" : \"Id Operacao Venda\", \"IdGpecon\" : \"Id Gpecon\", \"IdBandeiraRede\" : \"Id Bandeira Rede\"}];LookUpColumns[{\"CodOperacao\" : true, \"DescOperacao\" : true, \"IdOperacaoVenda\" : false, \"IdGpecon\" : false, \"IdBandeiraRede\" : false}];FilterDataKey[LJV_OPERACAO_VENDA_COND_PGTO.LJV_OPERACAO_VENDA.ID_OPERACAO_VENDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdOperacaoVenda#true##12:0##Id Operacao Venda#2#false##::LookUpLjvOperacaoVenda##false#false#LJV_OPERACAO_VENDA#LJV_OPERACAO_VENDA#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento#IQueryable#IdGpecon[IdGpecon]#CodOperacao[IdGpecon=IdGpecon,IdBandeiraRede=IdBandeiraRede];DescOperacao[IdGpecon=IdGpecon,IdBandeiraRede=IdBandeiraRede];IdOperacaoVenda[IdGpecon=IdGpecon,IdBandeiraRede=IdBandeiraRede]#true#false", EdmKey = "LJV_OPERACAO_VENDA_COND_PGTO.LJV_OPERACAO_VENDA.ID_OPERACAO_VENDA")]
        [DataMember(IsRequired = true, Name = "IdOperacaoVenda", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Operacao Venda", Description = "", Order = 8, AutoGenerateField = false, GroupName = "")]
        public int IdOperacaoVenda
        {
            get
            {
                return this._IdOperacaoVenda;
            }

            set
            {
                // CreateMetaDataMaps maps this to ID_OPERACAO_VENDA as a foreign key that belongs
                // to the sales-operation set.
                if ((this._IdOperacaoVenda != value))
                {
                    this.ValidateProperty("IdOperacaoVenda", value);
                    this.RaiseDataMemberChanging("IdOperacaoVenda");
                    this._IdOperacaoVenda = value;
                    this.RaiseDataMemberChanged("IdOperacaoVenda");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the Inativo value
        /// </summary>        
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_OPERACAO_VENDA_COND_PGTO.INATIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_OPERACAO_VENDA_COND_PGTO.INATIVO")]
        [DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Inativo", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        public bool Inativo
        {
            get
            {
                return this._Inativo;
            }

            set
            {
                // Setting the flag to its current value raises nothing. Only a real toggle
                // validates and notifies.
                if ((this._Inativo != value))
                {
                    this.ValidateProperty("Inativo", value);
                    this.RaiseDataMemberChanging("Inativo");
                    this._Inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the TemporaryIdLjvOperacaoVendaCondPgto value
        /// </summary>        
        [DataMember(Name = "TemporaryIdLjvOperacaoVendaCondPgto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Ljv Operacao Venda Cond Pgto (Tmp)", Description = "Temporary Key", Order = 1, AutoGenerateField = false, GroupName = "")]
        public int TemporaryIdLjvOperacaoVendaCondPgto
        {
            get
            {
                // This is a lazy seed. When the IsNullOrEmpty extension reports the stored copy as
                // empty, the current real key is copied in. For example, with key 42 and no
                // temporary value set, the first read stores and returns 42. Later reads keep
                // returning that stored copy even if the key changes, as long as it does not again
                // report as empty.
                if (this._TemporaryIdLjvOperacaoVendaCondPgto.IsNullOrEmpty()) this._TemporaryIdLjvOperacaoVendaCondPgto = this._IdLjvOperacaoVendaCondPgto;
                return this._TemporaryIdLjvOperacaoVendaCondPgto;
            }

            set
            {
                // Unlike the mapped properties, this setter skips validation and raises no
                // notices. It only stores a value that differs.
                if ((this._TemporaryIdLjvOperacaoVendaCondPgto != value)) this._TemporaryIdLjvOperacaoVendaCondPgto = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the LjvCondicaoPagamento value
        /// </summary>        
        [Include()]
        [Display(AutoGenerateField = false)]
        [XmlIgnore()]
        [SoapIgnore()]
        [Association("FK_LjvCondicaoPagamento_LjvOperacaoVendaCondPgto", "IdCondicaoPagamento", "IdCondicaoPagamento", IsForeignKey = true)]
        [DataMember(Name = "LjvCondicaoPagamento", EmitDefaultValue = true)]
        [XmlAttribute()]
        public LjvCondicaoPagamento LjvCondicaoPagamento
        {
            get
            {
                return this._LjvCondicaoPagamento;
            }

            set
            {
                // The check compares references. Assigning a different instance that holds the
                // same data still counts as a change.
                if ((this._LjvCondicaoPagamento != value))
                {
                    this._LjvCondicaoPagamento = value;
                    // Only a single property-changed notice is raised here. This setter has no
                    // validation and no changing/changed pair like the mapped properties.
                    this.RaisePropertyChanged("LjvCondicaoPagamento");
                }
            }
        }

       #region Entity Methods
       /// <summary>
       /// Method to retrieve the full list of Meta Data able to represent this entity
       /// </summary>
       public override List<EdmEntityMetaData> CreateMetaDataMaps()
       {
          // The method starts from the base class maps, so any entries the base supplies are kept
          // and extended rather than replaced.
          List<EdmEntityMetaData> result = base.CreateMetaDataMaps();
          // It looks for an existing entry by qualified set name. FirstOrDefault gives null when
          // the base list holds none for this table.
          var currentMapInfo = result.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_OPERACAO_VENDA_COND_PGTO").FirstOrDefault();
          if(currentMapInfo == null) 
          {
             // A missing entry is created and added to the result, so the property maps below
             // always have a target.
             currentMapInfo = new EdmEntityMetaData();
             currentMapInfo.CheckExistence = false;
             currentMapInfo.EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_OPERACAO_VENDA_COND_PGTO);
             currentMapInfo.QualifiedEntitySetName = "BeltaroOperacional.LJV_OPERACAO_VENDA_COND_PGTO";
             result.Add(currentMapInfo);
          }
          // Four property maps are added. The first two name this row's own set, while the code,
          // description, brand-network and group properties, whose data keys lead into the joined
          // sales-operation table, get no map in this method.
          currentMapInfo.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LJV_OPERACAO_VENDA_COND_PGTO.INATIVO", Source = "Inativo", Target = "INATIVO", NoUpdatable = false, IsKey=false, IsFK=false, QualifiedEntitySetName = "BeltaroOperacional.LJV_OPERACAO_VENDA_COND_PGTO" , RelationPropertyName = "LJV_OPERACAO_VENDA_COND_PGTO" });
          // This is the only map with IsKey true. It ties IdLjvOperacaoVendaCondPgto to the
          // ID_LJV_OPERACAO_VENDA_COND_PGTO column.
          currentMapInfo.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LJV_OPERACAO_VENDA_COND_PGTO.ID_LJV_OPERACAO_VENDA_COND_PGTO", Source = "IdLjvOperacaoVendaCondPgto", Target = "ID_LJV_OPERACAO_VENDA_COND_PGTO", TargetKeyName = "", NoUpdatable = false, IsKey=true, IsFK=false, QualifiedEntitySetName = "BeltaroOperacional.LJV_OPERACAO_VENDA_COND_PGTO" , RelationPropertyName = "LJV_OPERACAO_VENDA_COND_PGTO" });
          // The two foreign-key maps name the related set and relation property, here the sales
          // operation, rather than this row's own set.
          currentMapInfo.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LJV_OPERACAO_VENDA_COND_PGTO.LJV_OPERACAO_VENDA.ID_OPERACAO_VENDA", Source = "IdOperacaoVenda", Target = "ID_OPERACAO_VENDA", TargetKeyName = "", NoUpdatable = false, IsKey=false, IsFK=true, QualifiedEntitySetName = "BeltaroOperacional.LJV_OPERACAO_VENDA" , RelationPropertyName = "LJV_OPERACAO_VENDA" });
          // The payment-condition foreign key uses the same column name on both sides. That
          // matches the association on LjvCondicaoPagamento, which joins IdCondicaoPagamento to
          // IdCondicaoPagamento.
          currentMapInfo.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LJV_OPERACAO_VENDA_COND_PGTO.LJV_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO", Source = "IdCondicaoPagamento", Target = "ID_CONDICAO_PAGAMENTO", TargetKeyName = "", NoUpdatable = false, IsKey=false, IsFK=true, QualifiedEntitySetName = "BeltaroOperacional.LJV_CONDICAO_PAGAMENTO" , RelationPropertyName = "LJV_CONDICAO_PAGAMENTO" });
          // The same list that came from the base, now with this entity's entry present and
          // extended, is returned to the caller.
          return result;
       }
       #endregion

        #region LookUps

        // The query is passed by ref, so reassigning it here replaces the caller's query. Where on
        // an IQueryable only adds a condition, which is applied when the caller later runs the
        // query.
        public static void OnLookingUpLookUpLjvOperacaoVenda(ref IQueryable<LookUpLjvOperacaoVenda> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            // The current user's economic-group id is read on every lookup, so the filter follows
            // the user making the request.
            var idGpecon = Beltaro.Business.Tools.UserServiceHelper.GetCurrentIdGpecon();
            // The comparison id is obtained with a connection name, the number 3 and null as
            // arguments, and is then compared with the group id above.
            var idBeltaro = Beltaro.Business.Tools.UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional", 3, null);
            // When the user's business group differs from the Beltaro id, the lookup is narrowed
            // to that group plus shared entries. When the two are equal, the query is left
            // untouched and every sales operation is offered.
            if (idGpecon != idBeltaro)
            {
                // A null IdGpecon marks a sales operation as shared, so it stays visible to every
                // group. Dropping the null test would hide shared operations from all users
                // outside the Beltaro group.
                searchDefinition = searchDefinition.Where(f => f.IdGpecon == idGpecon || f.IdGpecon == null);
            }
        }
        #endregion
    }

}
