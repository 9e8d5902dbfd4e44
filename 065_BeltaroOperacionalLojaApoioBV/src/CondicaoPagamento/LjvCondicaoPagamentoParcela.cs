/*
 * Defines one installment row of a payment condition, mapped to the LJV_CONDICAO_PAGAMENTO_PARCELA
 * entity set and linked to a parent LjvCondicaoPagamento through IdCondicaoPagamento. Each data
 * property uses the same setter pattern: it compares against the stored value and, only on a
 * change, validates, raises a changing notification, writes the field and raises a changed
 * notification. LoadParent turns the foreign key into a serialized equality search and asks the
 * domain service for the matching parent, storing the first hit in the association property.
 * CreateMetaDataMaps adds column mappings on top of the base class's metadata. Two static lookup
 * hooks narrow lookup queries to rows whose Inativo flag is false.
 */
namespace Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// Id CondicaoPagamentoParcela
    /// </summary>
    [BeltaroPublicationView(
        PrimaryKeys = "LJV_CONDICAO_PAGAMENTO_PARCELA.ID_CONDICAO_PAGAMENTO_PARCELA",
        IsUpdatable = false,
        EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [Serializable]
    [DataContract(IsReference = false, Name = "LjvCondicaoPagamentoParcela")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Parcela];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdCondicaoPagamentoParcela];ReadOnly[false];Entities[LJV_CONDICAO_PAGAMENTO_PARCELA:IdCondicaoPagamentoParcela];SubQueryInfo[Select 1 From #ParentAlias#.LJV_CONDICAO_PAGAMENTO_PARCELA_LISTA as #Alias#];EdmEntityName[LJV_CONDICAO_PAGAMENTO_PARCELA];EntityRelations[LJV_CONDICAO_PAGAMENTO(LJV_CONDICAO_PAGAMENTO)#LJV_TIPO_PGTO(LJV_TIPO_PGTO)#LJV_ADM_CARTAO(LJV_ADM_CARTAO)#FIN_TEF_REDE_BANDEIRA(FIN_TEF_REDE_BANDEIRA)#FIN_TEF_BANDEIRA(FIN_TEF_BANDEIRA)#LJV_TEF_REDE(LJV_TEF_REDE)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#GPECON_FILTRO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)];EdmParentEntityName[LJV_CONDICAO_PAGAMENTO];IsIQueryable[true]")]
    public class LjvCondicaoPagamentoParcela : Entity
    {
        #region Members

        /// <summary>
        /// Backing fields for the properties below; each is read and written only through its own
        /// property, except _IdCondicaoPagamentoParcela, which the temporary-key getter also reads.
        /// </summary>
        private string _DescAdmCartao;
        private string _DescTipoPgto;
        private Nullable<int> _DiasDaData;
        /// <summary>
        /// Nullable short, so a card id is either absent or within -32768..32767; the same holds
        /// for _Parcela below.
        /// </summary>
        private Nullable<short> _IdAdmCartao;
        private int _IdCondicaoPagamento;
        private int _IdCondicaoPagamentoParcela;
        /// <summary>
        /// Nullable byte, so a payment-type id is either absent or within 0..255.
        /// </summary>
        private Nullable<byte> _LxIdTipoPgto;
        private Nullable<short> _Parcela;
        /// <summary>
        /// Not nullable, so a new instance starts at 0m until set; the attached metadata declares a
        /// scale of 10 decimal places and an N10 display format.
        /// </summary>
        private decimal _Porcentagem;
        /// <summary>
        /// Starts at 0 and may be filled lazily from _IdCondicaoPagamentoParcela by the
        /// TemporaryIdCondicaoPagamentoParcela getter.
        /// </summary>
        private int _TemporaryIdCondicaoPagamentoParcela;
        /// <summary>
        /// Parent payment condition, null until assigned directly, by deserialization, or by
        /// LoadParent.
        /// </summary>
        private LjvCondicaoPagamento _LjvCondicaoPagamento;

        #endregion

        #region Set Load/Parent Methods

        /// <summary>
        /// Carrega a entidade classe LJV_CONDICAO_PAGAMENTO
        /// </summary>
        /// <param name="context">Contexto</param>
        /// <remarks>Generated</remarks>
        public void LoadParent(CondicaoPagamentoDomainService context)
        {
            // Builds a list with a single search over LjvCondicaoPagamento whose three expressions
            // are added in attribute, operator, value order, forming the condition
            // IdCondicaoPagamento == this.IdCondicaoPagamento.
            List<EntitySearch> es = new List<EntitySearch>();
            EntitySearch e = new EntitySearch("LjvCondicaoPagamento");
            e.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.AttributeComparer, "IdCondicaoPagamento"));
            e.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Comparer, "=="));
            // The key is read once here, when the search is built; if IdCondicaoPagamento was
            // never set, it is 0, and the search asks for a parent with id 0.
            e.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ValueComparer, this.IdCondicaoPagamento));
            es.Add(e);
            // The service method takes the search as a string, so the list is serialized with
            // SerializationManager before the call instead of being passed as objects.
            string sEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(es);
            // Select(r => r) returns each row unchanged, and FirstOrDefault keeps only the first
            // match, so a missing parent leaves LjvCondicaoPagamento null rather than throwing.
            // The assignment goes through the association setter, which raises a property-changed
            // notification only when the reference differs.
            this.LjvCondicaoPagamento = context.GetLjvCondicaoPagamentoByEntitySearchNoAssociations(sEntitySearch, string.Empty).Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Retorna uma lista com a própria entidade dentro
        /// </summary>
        /// <returns></returns>
        public virtual List<object> GetFlatEntities()
        {
            // Returns a new list on every call holding only this instance, because the entity has
            // no children; an override can append more entities.
            List<object> flatEntities = new List<object>()
                {
                this
                };

            return flatEntities;
        }

        /// <summary>
        /// Reinicia as entidades dependentes; esta entidade não possui dependentes.
        /// </summary>
        public virtual void ResetDetails()
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the DescAdmCartao property
        /// </summary>       
        [DataMember(Name = "DescAdmCartao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Bandeira / Adquirente", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvAdmCartaoParcela];LookUpTitle[Seleção de (Bandeira / Adquirente)];LookUpQuery[executeLookUpLjvAdmCartaoParcela];LookUpFinalize[finalizeLookUpLjvAdmCartaoParcela];LookUpDisplayColumns[{\"IdAdmCartao\" : \"Id Adm Cartão\", \"DescAdmCartao\" : \"Cartão\"}];LookUpColumns[{\"IdAdmCartao\" : false, \"DescAdmCartao\" : true}];FilterDataKey[LJV_CONDICAO_PAGAMENTO_PARCELA.LJV_ADM_CARTAO.DESC_ADM_CARTAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescAdmCartao#false##600##Cartão#1#true##::LookUpLjvAdmCartaoParcela##false#true#LJV_ADM_CARTAO#LJV_ADM_CARTAO#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento#IQueryable###true#false", EdmKey = "LJV_CONDICAO_PAGAMENTO_PARCELA.LJV_ADM_CARTAO.DESC_ADM_CARTAO")]
        public string DescAdmCartao
        {
            get
            {
                return this._DescAdmCartao;
            }
            set
            {
                // String != in C# compares text, so assigning an equal string from another
                // instance changes nothing and raises no events. The order inside is validate,
                // announce changing, write, announce changed, so listeners of the changing
                // notification still see the old value.
                if (this._DescAdmCartao != value)
                {
                    this.ValidateProperty("DescAdmCartao", value);
                    this.RaiseDataMemberChanging("DescAdmCartao");
                    this._DescAdmCartao = value;
                    this.RaiseDataMemberChanged("DescAdmCartao");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DescTipoPgto property
        /// </summary>       
        [DataMember(Name = "DescTipoPgto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Meio de Pagamento", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvTipoPgtoParcela];LookUpTitle[Seleção de (Meio de Pagamento)];LookUpQuery[executeLookUpLjvTipoPgtoParcela];LookUpFinalize[finalizeLookUpLjvTipoPgtoParcela];LookUpDisplayColumns[{\"LxIdTipoPgto\" : \"Id Tipo Pagamento\", \"DescTipoPgto\" : \"Tipo de Pagamento\"}];LookUpColumns[{\"LxIdTipoPgto\" : false, \"DescTipoPgto\" : true}];FilterDataKey[LJV_CONDICAO_PAGAMENTO_PARCELA.LJV_TIPO_PGTO.DESC_TIPO_PGTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescTipoPgto#false##600##Tipo de Pagamento#1#true##::LookUpLjvTipoPgtoParcela##false#true#LJV_TIPO_PGTO#LJV_TIPO_PGTO#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento#IQueryable###true#false", EdmKey = "LJV_CONDICAO_PAGAMENTO_PARCELA.LJV_TIPO_PGTO.DESC_TIPO_PGTO")]
        public string DescTipoPgto
        {
            get
            {
                return this._DescTipoPgto;
            }
            set
            {
                // Same guarded sequence as DescAdmCartao: no validation or notification when the
                // text is unchanged.
                if (this._DescTipoPgto != value)
                {
                    this.ValidateProperty("DescTipoPgto", value);
                    this.RaiseDataMemberChanging("DescTipoPgto");
                    this._DescTipoPgto = value;
                    this.RaiseDataMemberChanged("DescTipoPgto");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DiasDaData property
        /// </summary>       
        [DataMember(Name = "DiasDaData", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Dias Da Data", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CONDICAO_PAGAMENTO_PARCELA.DIAS_DA_DATA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CONDICAO_PAGAMENTO_PARCELA.DIAS_DA_DATA")]
        public Nullable<int> DiasDaData
        {
            get
            {
                return this._DiasDaData;
            }
            set
            {
                // Lifted comparison on Nullable<int>: null to 5 counts as a change, while null to
                // null and 5 to 5 do not, so setting an equal value, including null again,
                // triggers nothing.
                if (this._DiasDaData != value)
                {
                    this.ValidateProperty("DiasDaData", value);
                    this.RaiseDataMemberChanging("DiasDaData");
                    this._DiasDaData = value;
                    this.RaiseDataMemberChanged("DiasDaData");
                }
            }
        }

        /// <summary>
        /// Gets or sets the IdAdmCartao property
        /// </summary>       
        [DataMember(Name = "IdAdmCartao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Cartão", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvAdmCartaoParcela];LookUpTitle[Seleção de (Cartão)];LookUpQuery[executeLookUpLjvAdmCartaoParcela];LookUpFinalize[finalizeLookUpLjvAdmCartaoParcela];LookUpDisplayColumns[{\"IdAdmCartao\" : \"Id Adm Cartão\", \"DescAdmCartao\" : \"Cartão\"}];LookUpColumns[{\"IdAdmCartao\" : false, \"DescAdmCartao\" : true}];FilterDataKey[LJV_CONDICAO_PAGAMENTO_PARCELA.LJV_ADM_CARTAO.ID_ADM_CARTAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int16#IdAdmCartao#true##60##Id Adm Cartão#0#false##::LookUpLjvAdmCartaoParcela##false#true#LJV_ADM_CARTAO#LJV_ADM_CARTAO#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento#IQueryable###true#false", EdmKey = "LJV_CONDICAO_PAGAMENTO_PARCELA.LJV_ADM_CARTAO.ID_ADM_CARTAO")]
        public Nullable<short> IdAdmCartao
        {
            get
            {
                return this._IdAdmCartao;
            }
            set
            {
                // Same nullable comparison as DiasDaData, applied to the short card id.
                if (this._IdAdmCartao != value)
                {
                    this.ValidateProperty("IdAdmCartao", value);
                    this.RaiseDataMemberChanging("IdAdmCartao");
                    this._IdAdmCartao = value;
                    this.RaiseDataMemberChanged("IdAdmCartao");
                }
            }
        }

        /// <summary>
        /// Gets or sets the IdCondicaoPagamento property
        /// </summary>       
        [DataMember(IsRequired = true, Name = "IdCondicaoPagamento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Condição Pagamento", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CONDICAO_PAGAMENTO_PARCELA.LJV_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CONDICAO_PAGAMENTO_PARCELA.LJV_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO")]
        public int IdCondicaoPagamento
        {
            get
            {
                return this._IdCondicaoPagamento;
            }
            set
            {
                // This is the foreign key that LoadParent searches on; changing it does not clear
                // or reload LjvCondicaoPagamento, so the parent reference can point at a different
                // condition until LoadParent runs again.
                if (this._IdCondicaoPagamento != value)
                {
                    this.ValidateProperty("IdCondicaoPagamento", value);
                    this.RaiseDataMemberChanging("IdCondicaoPagamento");
                    this._IdCondicaoPagamento = value;
                    this.RaiseDataMemberChanged("IdCondicaoPagamento");
                }
            }
        }

        /// <summary>
        /// Gets or sets the IdCondicaoPagamentoParcela property
        /// </summary>       
        [DataMember(IsRequired = true, Name = "IdCondicaoPagamentoParcela", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Condicao Pagamento Parcela", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CONDICAO_PAGAMENTO_PARCELA.ID_CONDICAO_PAGAMENTO_PARCELA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CONDICAO_PAGAMENTO_PARCELA.ID_CONDICAO_PAGAMENTO_PARCELA")]
        public int IdCondicaoPagamentoParcela
        {
            get
            {
                return this._IdCondicaoPagamentoParcela;
            }
            set
            {
                // Primary key of the row, the only member marked [Key]. Once the temporary-key
                // getter has stored a non-empty copy, later changes made here are no longer picked
                // up by TemporaryIdCondicaoPagamentoParcela.
                if (this._IdCondicaoPagamentoParcela != value)
                {
                    this.ValidateProperty("IdCondicaoPagamentoParcela", value);
                    this.RaiseDataMemberChanging("IdCondicaoPagamentoParcela");
                    this._IdCondicaoPagamentoParcela = value;
                    this.RaiseDataMemberChanged("IdCondicaoPagamentoParcela");
                }
            }
        }

        /// <summary>
        /// Gets or sets the LxIdTipoPgto property
        /// </summary>       
        [DataMember(Name = "LxIdTipoPgto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Tipo Pagamento", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvTipoPgtoParcela];LookUpTitle[Seleção de (Tipo Pagamento)];LookUpQuery[executeLookUpLjvTipoPgtoParcela];LookUpFinalize[finalizeLookUpLjvTipoPgtoParcela];LookUpDisplayColumns[{\"LxIdTipoPgto\" : \"Id Tipo Pagamento\", \"DescTipoPgto\" : \"Tipo de Pagamento\"}];LookUpColumns[{\"LxIdTipoPgto\" : false, \"DescTipoPgto\" : true}];FilterDataKey[LJV_CONDICAO_PAGAMENTO_PARCELA.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Byte#LxIdTipoPgto#true##30##Id Tipo Pagamento#0#false##::LookUpLjvTipoPgtoParcela##false#true#LJV_TIPO_PGTO#LJV_TIPO_PGTO#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento#IQueryable###true#false", EdmKey = "LJV_CONDICAO_PAGAMENTO_PARCELA.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO")]
        public Nullable<byte> LxIdTipoPgto
        {
            get
            {
                return this._LxIdTipoPgto;
            }
            set
            {
                // Same nullable comparison pattern, over the byte payment-type id.
                if (this._LxIdTipoPgto != value)
                {
                    this.ValidateProperty("LxIdTipoPgto", value);
                    this.RaiseDataMemberChanging("LxIdTipoPgto");
                    this._LxIdTipoPgto = value;
                    this.RaiseDataMemberChanged("LxIdTipoPgto");
                }
            }
        }

        /// <summary>
        /// Gets or sets the Parcela property
        /// </summary>       
        [DataMember(Name = "Parcela", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Parcela", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CONDICAO_PAGAMENTO_PARCELA.PARCELA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CONDICAO_PAGAMENTO_PARCELA.PARCELA")]
        public Nullable<short> Parcela
        {
            get
            {
                return this._Parcela;
            }
            set
            {
                // The metadata above marks Parcela as not editable and as the first sort column;
                // the setter itself accepts any short or null and follows the same guarded change
                // sequence.
                if (this._Parcela != value)
                {
                    this.ValidateProperty("Parcela", value);
                    this.RaiseDataMemberChanging("Parcela");
                    this._Parcela = value;
                    this.RaiseDataMemberChanged("Parcela");
                }
            }
        }

        /// <summary>
        /// Gets or sets the Porcentagem property
        /// </summary>       
        [DataMember(IsRequired = true, Name = "Porcentagem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Porcentagem", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[None];ExcludedAsFilter[false];FilterDataKey[LJV_CONDICAO_PAGAMENTO_PARCELA.PORCENTAGEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CONDICAO_PAGAMENTO_PARCELA.PORCENTAGEM")]
        public decimal Porcentagem
        {
            get
            {
                return this._Porcentagem;
            }
            set
            {
                // Decimal equality compares numeric value and ignores scale, so setting 1.00m over
                // a stored 1.0m counts as no change and raises no events, and the stored scale
                // stays 1.0m.
                if (this._Porcentagem != value)
                {
                    this.ValidateProperty("Porcentagem", value);
                    this.RaiseDataMemberChanging("Porcentagem");
                    this._Porcentagem = value;
                    this.RaiseDataMemberChanged("Porcentagem");
                }
            }
        }

        /// <summary>
        /// Gets or sets the TemporaryIdCondicaoPagamentoParcela property
        /// </summary>               
        [DataMember(Name = "TemporaryIdCondicaoPagamentoParcela", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Condicao Pagamento Parcela (Tmp)", Description = "Temporary Key", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public int TemporaryIdCondicaoPagamentoParcela
        {
            get
            {
                // The getter writes as well as reads: when the IsNullOrEmpty extension reports the
                // stored temporary id as empty, the current real key is copied in before
                // returning. The value returned therefore depends on IdCondicaoPagamentoParcela at
                // the time of that first qualifying read.
                if (this._TemporaryIdCondicaoPagamentoParcela.IsNullOrEmpty())
                    this._TemporaryIdCondicaoPagamentoParcela = this._IdCondicaoPagamentoParcela;

                return this._TemporaryIdCondicaoPagamentoParcela;
            }
            set
            {
                // Unlike the data properties, this setter skips ValidateProperty and raises no
                // changing or changed notification; it only stores a differing value.
                if (this._TemporaryIdCondicaoPagamentoParcela != value)
                    this._TemporaryIdCondicaoPagamentoParcela = value;
            }
        }
        #endregion

        #region Associations
        /// <summary>
        /// Association LjvCondicaoPagamento to LjvCondicaoPagamentoParcela
        /// </summary>
        [DataMember(Name = "LjvCondicaoPagamento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Include()]
        [Association("FK_LjvCondicaoPagamento_LjvCondicaoPagamentoParcela", "IdCondicaoPagamento", "IdCondicaoPagamento", IsForeignKey = true)]
        [Display(AutoGenerateField = false)]
        [XmlIgnore]
        [SoapIgnore]
        public LjvCondicaoPagamento LjvCondicaoPagamento
        {
            get
            {
                return this._LjvCondicaoPagamento;
            }

            set
            {
                // Raises only RaisePropertyChanged, with no validation or changing notification.
                // Assigning a parent here does not copy its key into IdCondicaoPagamento, so the
                // two values are kept in step only by whoever sets them.
                if (this._LjvCondicaoPagamento != value)
                {
                    this._LjvCondicaoPagamento = value;
                    this.RaisePropertyChanged("LjvCondicaoPagamento");
                }
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Calls the base class first, then finds the metadata entry for this entity set, creating
        /// and adding one if it is absent, and appends the property-to-column maps for this row
        /// before returning the same list. Only seven properties get maps here; DescAdmCartao,
        /// DescTipoPgto and the temporary key get none in this method.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            //Sempre passar na classe base primeiro
            List<EdmEntityMetaData> result = base.CreateMetaDataMaps();

            //Buscando o meta do parent
            EdmEntityMetaData meta = result.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_CONDICAO_PAGAMENTO_PARCELA").FirstOrDefault();

            //Caso esteja nulo é porque em uma extension não foi declarado um primeiro meta EdmMetaMap
            if (meta == null)
            {
                // The new entry binds the entity set name to the
                // Beltaro.Operacional.BM.LJV_CONDICAO_PAGAMENTO_PARCELA type, with CheckExistence
                // turned off.
                meta = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_CONDICAO_PAGAMENTO_PARCELA),
                    QualifiedEntitySetName = "BeltaroOperacional.LJV_CONDICAO_PAGAMENTO_PARCELA"
                };

                // Adding the new entry to result before filling it means the maps added below
                // reach the caller through the returned list.
                result.Add(meta);
            }

            // Each map pairs a property name on this class (Source) with a column name (Target);
            // these first three are plain columns of this table, with no key or foreign-key flag.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CONDICAO_PAGAMENTO_PARCELA.PARCELA", Source = "Parcela", Target = "PARCELA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CONDICAO_PAGAMENTO_PARCELA", RelationPropertyName = "LJV_CONDICAO_PAGAMENTO_PARCELA" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CONDICAO_PAGAMENTO_PARCELA.PORCENTAGEM", Source = "Porcentagem", Target = "PORCENTAGEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CONDICAO_PAGAMENTO_PARCELA", RelationPropertyName = "LJV_CONDICAO_PAGAMENTO_PARCELA" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CONDICAO_PAGAMENTO_PARCELA.DIAS_DA_DATA", Source = "DiasDaData", Target = "DIAS_DA_DATA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CONDICAO_PAGAMENTO_PARCELA", RelationPropertyName = "LJV_CONDICAO_PAGAMENTO_PARCELA" });
            // Foreign-key maps set IsFK and point QualifiedEntitySetName and RelationPropertyName
            // at the referenced table, here LJV_ADM_CARTAO, while EdmKey keeps the path that
            // starts from this table; LxIdTipoPgto and IdCondicaoPagamento below follow the same
            // shape.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CONDICAO_PAGAMENTO_PARCELA.LJV_ADM_CARTAO.ID_ADM_CARTAO", Source = "IdAdmCartao", Target = "ID_ADM_CARTAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_ADM_CARTAO", RelationPropertyName = "LJV_ADM_CARTAO" });
            // The only map with IsKey set, matching the [Key] property and the PrimaryKeys value
            // in the class attribute.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CONDICAO_PAGAMENTO_PARCELA.ID_CONDICAO_PAGAMENTO_PARCELA", Source = "IdCondicaoPagamentoParcela", Target = "ID_CONDICAO_PAGAMENTO_PARCELA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CONDICAO_PAGAMENTO_PARCELA", RelationPropertyName = "LJV_CONDICAO_PAGAMENTO_PARCELA" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CONDICAO_PAGAMENTO_PARCELA.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO", Source = "LxIdTipoPgto", Target = "LX_ID_TIPO_PGTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_TIPO_PGTO", RelationPropertyName = "LJV_TIPO_PGTO" });
            // Maps the parent foreign key that LoadParent searches on, with LJV_CONDICAO_PAGAMENTO
            // as the referenced set.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CONDICAO_PAGAMENTO_PARCELA.LJV_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO", Source = "IdCondicaoPagamento", Target = "ID_CONDICAO_PAGAMENTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_CONDICAO_PAGAMENTO", RelationPropertyName = "LJV_CONDICAO_PAGAMENTO" });

            return result;
        }

        /// <summary>
        /// Replaces the caller's query through the ref parameter with one that also requires
        /// Inativo == false. Because it composes onto an IQueryable, the filter becomes part of the
        /// query rather than a pass over loaded rows. propertyName and entitySearch are not used.
        /// </summary>
        public static void OnLookingUpLookUpLjvAdmCartaoParcela(ref IQueryable<LookUpLjvAdmCartaoParcela> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            searchDefinition = searchDefinition.Where(x => x.Inativo == false);
        }

        /// <summary>
        /// Same filter as the card lookup, applied to the payment-type lookup query and returned
        /// through the ref parameter; propertyName and entitySearch are not used here either.
        /// </summary>
        public static void OnLookingUpLookUpLjvTipoPgtoParcela(ref IQueryable<LookUpLjvTipoPgtoParcela> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            searchDefinition = searchDefinition.Where(x => x.Inativo == false);
        }
        #endregion
    }
}
