/*
 * Defines an entry entity, LjvCaixaLancamento, that hangs under a parent LjvCaixaCtrl record
 * through IdCaixaCtrl and exposes change-tracked properties whose attributes drive serialization,
 * display and database column binding. CreateMetaDataMaps tells the data layer how eleven of those
 * properties map onto columns of the LJV_CAIXA_LANCAMENTO entity set and its related keys.
 * LoadParent fetches the parent through the domain service by building a serialized search.
 * OnSavingChanges applies the save-time rules. Inserts take the key from a database sequence and
 * copy the parent's id, deletes are refused, and inserts and updates write the entry's day into
 * the parent's dates and reject entries dated after now. The parent must therefore be loaded or
 * assigned before a save reaches OnSavingChanges.
 */
namespace Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Operacional.Loja.Caixa.BV;
    using Beltaro.Operacional.Loja.Caixa.BV.Domains;
    using Beltaro.Tools;
    using Beltaro.Operacional.BM;


	/// <summary>
    /// Classe que define o metadata de LjvCaixaLancamento
    /// </summary>
	[System.Serializable]
	[System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="LjvCaixaLancamento")]
	[Beltaro.Tools.BeltaroPublicationViewAttribute(IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional", PrimaryKeys="LJV_CAIXA_LANCAMENTO.ID_CAIXA_LANCAMENTO")]
    
    [Beltaro.Tools.FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.LJV_CAIXA_LANCAMENTO_LISTA as #Alias#];EdmEntityName[LJV_CAIXA_LANCAMENTO];EntityRelations[LJV_CAIXA_CTRL(LJV_CAIXA_CTRL)#LJV_CTRL(LJV_CTRL)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#LJV_VENDEDOR(LJV_VENDEDOR)#SUPERVISOR(LJV_VENDEDOR)#LJV_LOJA(LJV_LOJA)#TCS_USUARIO(TCS_USUARIO)#STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#LJV_VENDEDOR1(LJV_VENDEDOR)#LJV_TERMINAL(LJV_TERMINAL)#LJV_ECF_OPERACAO(LJV_ECF_OPERACAO)#LJV_ECF(LJV_ECF)#LJV_ECF_REDUCAO_LISTA(LJV_ECF_REDUCAO)#LJV_LANCAMENTO_TIPO(LJV_LANCAMENTO_TIPO)#LJV_TIPO_PGTO(LJV_TIPO_PGTO)];EdmParentEntityName[LJV_CAIXA_CTRL];IsIQueryable[true]")]


    public class LjvCaixaLancamento : global::Beltaro.Data.Entity
    {
		#region Campos

        // Backing fields for the persisted properties; each is changed only through its property
        // setter so that validation and change notifications run, except _lxStatusConferenciaName,
        // which the display getter rewrites directly.
        private bool _Cancelado;



        private bool _CanceladoEcf;



        private Nullable<DateTime> _DataHoraLancamento;



        private string _DescLancamento;



        private string _DescTipoPgto;



        private string _Historico;



        // Foreign key to the parent control record. LoadParent searches by this value, and
        // OnSavingChanges overwrites it from the loaded parent on insert.
        private long _IdCaixaCtrl;



        // Primary key. On insert it is replaced by the next value of a database sequence, so any
        // value set beforehand is discarded.
        private long _IdCaixaLancamento;



        private short _IdLancamentoTipo;



        private bool _IndicaUx;



        // Nullable payment-type id; null means no payment type is attached, and it still maps to a
        // foreign-key column in CreateMetaDataMaps.
        private Nullable<byte> _LxIdTipoPgto;



        // Status byte with a domain-backed set of values; its display text comes from
        // GetLxStatusConferenciaValues through LxStatusConferenciaName.
        private byte _LxStatusConferencia;



        // Nullable amount; its attributes declare precision 14:2 and the N2 display format, but
        // nothing in this class checks the range.
        private Nullable<decimal> _Valor;



        // Parent control record. It is filled by LoadParent or by assignment, and OnSavingChanges
        // dereferences it and its LjvCtrl without null checks, so an insert or update fails if it
        // is missing.
        private LjvCaixaCtrl _LjvCaixaCtrl;


        // Cached display text for the status byte; it is recomputed on every read of
        // LxStatusConferenciaName.
        private string _lxStatusConferenciaName;
		#endregion
		#region Construtores

        /// <summary>
        /// A classe serializável LjvCaixaLancamento.
        /// </summary>
        public LjvCaixaLancamento() : this(true)
        {
        }


        /// <summary>
        /// Cria uma nova instância da classe serializável LjvCaixaLancamento.
        /// </summary>
        /// <param name="setDefaults">A flag indica se os valores default devem ser atribuídos.</param>
        public LjvCaixaLancamento(bool setDefaults)
        {
            // With setDefaults false, every field keeps its CLR default, so IndicaUx stays false
            // instead of true.
            if (setDefaults)
            {
                // Assigned through the property rather than the field, so the default goes through
                // ValidateProperty and raises change events, because true differs from the field's
                // initial false.
                this.IndicaUx = true;
            }
            
        }
		#endregion
		#region LoadParent

        /// <summary>
        /// Método que realiza o carregamento dos objetos GridParent do LjvCaixaLancamento.
        /// </summary>
        /// <param name="context">A instância de contexto do BV responsável por se comunicar com a camada de acesso a dados, a fim de obter os objetos GridParent deste LjvCaixaLancamento.</param>
        public void LoadParent(LancamentoDeCaixaDomainService context)
        {
            // Builds a one-element search list describing the filter IdCaixaCtrl ==
            // this.IdCaixaCtrl, the form the domain service query accepts after serialization.
            List<EntitySearch> entitySearchList = new List<EntitySearch>();

            // Each search entry is a property name, an operator and a value added in that order;
            // the entity name selects which set the search targets.
            EntitySearch entitySearch1 = new EntitySearch("LjvCaixaCtrl");
            entitySearch1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdCaixaCtrl"));
            entitySearch1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OperatorName, "=="));
            entitySearch1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdCaixaCtrl)); 
            entitySearchList.Add(entitySearch1);
            // The domain service takes the search as a string, so the list is serialized here
            // rather than passed as objects.
            String searchString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            // FirstOrDefault leaves LjvCaixaCtrl null when no parent matches, which later makes
            // OnSavingChanges throw on insert or update. The Select is an identity projection, and
            // the empty second argument is passed through as given.
            this.LjvCaixaCtrl = context.GetLjvCaixaCtrlByEntitySearchNoAssociations(searchString, "").Select(r => r).FirstOrDefault();
        }
		#endregion


		#region Métodos

        /// <summary>
        /// Retorna as entidades do agregado, excluindo as vinculações com BT.
        /// </summary>
        public virtual List<Object> GetFlatEntities()
        {
            List<Object> list;

            // The aggregate holds no detail collections, so the flat list is just this entity;
            // callers get a new list on each call.
            list = new List<Object>(){ this };
            return list;

        }
		#endregion


        #region ResetDetails
        /// <summary>
        /// Reset a listas de detalhes.
        /// </summary>
        public virtual void ResetDetails()
        {
        }
        #endregion


		#region Propriedades

		#region Cancelado

		/// <summary>
        /// Gets ou sets a propriedade Cancelado.
        /// </summary>
		[DataMember(IsRequired = true, Name="Cancelado", EmitDefaultValue=true)]
        [XmlAttribute()]
		[Editable(true)]
		[DisplayAttribute(Name="Cancelado", Description="", Order=1, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.CANCELADO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="LJV_CAIXA_LANCAMENTO.CANCELADO", IsSuggestion=false, LookUpInfo = "")]
        public bool Cancelado
        {
            // Every data setter below follows the same order: skip when the value is unchanged,
            // validate, raise changing, assign, raise changed. If ValidateProperty throws, the
            // field keeps its old value and no events fire.
            get { return this._Cancelado; }
            set
            {
                // The equality guard means that assigning the current value raises no events and
                // triggers no validation.
                if (this._Cancelado != value)
                {
                    this.ValidateProperty("Cancelado", value);
                    this.RaiseDataMemberChanging("Cancelado");
                    this._Cancelado = value;
                    this.RaiseDataMemberChanged("Cancelado");
                }
            }
        }

		#endregion


		#region CanceladoEcf

		/// <summary>
        /// Gets ou sets a propriedade CanceladoEcf.
        /// </summary>
		[DataMember(IsRequired = true, Name="CanceladoEcf", EmitDefaultValue=true)]
        [XmlAttribute()]
		[Editable(true)]
		[DisplayAttribute(Name="Cancelado Ecf", Description="", Order=2, AutoGenerateField=false, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.CANCELADO_ECF];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="LJV_CAIXA_LANCAMENTO.CANCELADO_ECF", IsSuggestion=false, LookUpInfo = "")]
        public bool CanceladoEcf
        {
            get { return this._CanceladoEcf; }
            set
            {
                // Kept separate from Cancelado; nothing in this class links the two flags.
                if (this._CanceladoEcf != value)
                {
                    this.ValidateProperty("CanceladoEcf", value);
                    this.RaiseDataMemberChanging("CanceladoEcf");
                    this._CanceladoEcf = value;
                    this.RaiseDataMemberChanged("CanceladoEcf");
                }
            }
        }

		#endregion


		#region DataHoraLancamento

		/// <summary>
        /// Gets ou sets a propriedade DataHoraLancamento.
        /// </summary>
		[DataMember(Name="DataHoraLancamento", EmitDefaultValue=true)]
        [XmlAttribute()]
		[Editable(true)]
		[DisplayAttribute(Name="Data do Lançamento", Description="", Order=4, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.DATA_HORA_LANCAMENTO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="LJV_CAIXA_LANCAMENTO.DATA_HORA_LANCAMENTO", IsSuggestion=false, LookUpInfo = "")]
        public Nullable<DateTime> DataHoraLancamento
        {
            // Read by OnSavingChanges to derive the parent's control date and open and close
            // times, and to reject entries later than now.
            get { return this._DataHoraLancamento; }
            set
            {
                // Nullable comparison treats two nulls as equal and null versus a value as
                // different, so clearing an already empty date raises nothing.
                if (this._DataHoraLancamento != value)
                {
                    this.ValidateProperty("DataHoraLancamento", value);
                    this.RaiseDataMemberChanging("DataHoraLancamento");
                    this._DataHoraLancamento = value;
                    this.RaiseDataMemberChanged("DataHoraLancamento");
                }
            }
        }

		#endregion


		#region DescLancamento

		/// <summary>
        /// Gets ou sets a propriedade DescLancamento.
        /// </summary>
		[DataMember(IsRequired = true, Name="DescLancamento", EmitDefaultValue=true)]
        [XmlAttribute()]
		[Editable(true)]
		[DisplayAttribute(Name="Lançamento", Description="", Order=1, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLancamentoTipo];LookUpTitle[Seleção de (Lançamento)];LookUpQuery[executeLookUpLjvLancamentoTipo];LookUpFinalize[finalizeLookUpLjvLancamentoTipo];LookUpDisplayColumns[{""DescLancamento"" : ""Lançamento"", ""IdLancamentoTipo"" : ""Id Lancamento Tipo""}];LookUpColumns[{""DescLancamento"" : true, ""IdLancamentoTipo"" : false}];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_LANCAMENTO_TIPO.DESC_LANCAMENTO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="LJV_CAIXA_LANCAMENTO.LJV_LANCAMENTO_TIPO.DESC_LANCAMENTO", IsSuggestion=false, LookUpInfo = "string#DescLancamento#false##60:0##Lançamento#0#true##::LookUpLjvLancamentoTipo##false#false#LJV_LANCAMENTO_TIPO#LJV_LANCAMENTO_TIPO#Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa#IQueryable#IdOperacaoFinalidade,DescOperacaoFinalidade[IdOperacaoFinalidade,DescOperacaoFinalidade]##true#false")]
        public string DescLancamento
        {
            // Display text from the lookup; it has no entry in CreateMetaDataMaps, so it is not
            // written as a column of this entity set.
            get { return this._DescLancamento; }
            set
            {
                // String != compares content, so an empty string and null are different values and
                // switching between them raises events.
                if (this._DescLancamento != value)
                {
                    this.ValidateProperty("DescLancamento", value);
                    this.RaiseDataMemberChanging("DescLancamento");
                    this._DescLancamento = value;
                    this.RaiseDataMemberChanged("DescLancamento");
                }
            }
        }

		#endregion


		#region DescTipoPgto

		/// <summary>
        /// Gets ou sets a propriedade DescTipoPgto.
        /// </summary>
		[DataMember(Name="DescTipoPgto", EmitDefaultValue=true)]
        [XmlAttribute()]
		[Editable(true)]
		[DisplayAttribute(Name="Tipo de Pagamento", Description="", Order=1, AutoGenerateField=false, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvTipoPgto];LookUpTitle[Seleção de (Tipo de Pagamento)];LookUpQuery[executeLookUpLjvTipoPgto];LookUpFinalize[finalizeLookUpLjvTipoPgto];LookUpDisplayColumns[{""DescTipoPgto"" : ""Tipo de Pagamento"", ""LxIdTipoPgto"" : ""Lx Id Tipo Pgto""}];LookUpColumns[{""DescTipoPgto"" : true, ""LxIdTipoPgto"" : false}];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_TIPO_PGTO.DESC_TIPO_PGTO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="LJV_CAIXA_LANCAMENTO.LJV_TIPO_PGTO.DESC_TIPO_PGTO", IsSuggestion=false, LookUpInfo = "string#DescTipoPgto#false##60:0##Tipo de Pagamento#1#true##::LookUpLjvTipoPgto##false#false#LJV_TIPO_PGTO#LJV_TIPO_PGTO#Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa#IQueryable###true#false")]
        public string DescTipoPgto
        {
            // Like DescLancamento, this text is not in the property map; its attributes mark it as
            // not editable and let it be null.
            get { return this._DescTipoPgto; }
            set
            {
                if (this._DescTipoPgto != value)
                {
                    this.ValidateProperty("DescTipoPgto", value);
                    this.RaiseDataMemberChanging("DescTipoPgto");
                    this._DescTipoPgto = value;
                    this.RaiseDataMemberChanged("DescTipoPgto");
                }
            }
        }

		#endregion


		#region Historico

		/// <summary>
        /// Gets ou sets a propriedade Historico.
        /// </summary>
		[DataMember(Name="Historico", EmitDefaultValue=true)]
        [XmlAttribute()]
		[Editable(true)]
		[DisplayAttribute(Name="Histórico", Description="", Order=5, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint(@"Precision[200:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.HISTORICO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroStringLength(200)]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="LJV_CAIXA_LANCAMENTO.HISTORICO", IsSuggestion=false, LookUpInfo = "")]
        public string Historico
        {
            // Free text limited to 200 characters by its length attribute; the limit is declared
            // here and not checked in this class.
            get { return this._Historico; }
            set
            {
                if (this._Historico != value)
                {
                    this.ValidateProperty("Historico", value);
                    this.RaiseDataMemberChanging("Historico");
                    this._Historico = value;
                    this.RaiseDataMemberChanged("Historico");
                }
            }
        }

		#endregion


		#region IdCaixaCtrl

		/// <summary>
        /// Gets ou sets a propriedade IdCaixaCtrl.
        /// </summary>
		[DataMember(IsRequired = true, Name="IdCaixaCtrl", EmitDefaultValue=true)]
        [XmlAttribute()]
		[Editable(true)]
		[DisplayAttribute(Name="Id Caixa Ctrl", Description="", Order=3, AutoGenerateField=false, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.ID_CAIXA_CTRL];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.ID_CAIXA_CTRL", IsSuggestion=false, LookUpInfo = "")]
        public long IdCaixaCtrl
        {
            // Changing this id does not reload or clear LjvCaixaCtrl; the two can disagree until
            // LoadParent runs again or an insert overwrites the id from the parent.
            get { return this._IdCaixaCtrl; }
            set
            {
                if (this._IdCaixaCtrl != value)
                {
                    this.ValidateProperty("IdCaixaCtrl", value);
                    this.RaiseDataMemberChanging("IdCaixaCtrl");
                    this._IdCaixaCtrl = value;
                    this.RaiseDataMemberChanged("IdCaixaCtrl");
                }
            }
        }

		#endregion


		#region IdCaixaLancamento

		/// <summary>
        /// Gets ou sets a propriedade IdCaixaLancamento.
        /// </summary>
		[DataMember(IsRequired = true, Name="IdCaixaLancamento", EmitDefaultValue=true)]
        [XmlAttribute()]
		[Editable(true)]
		[DisplayAttribute(Name="Id Caixa Lancamento", Description="", Order=6, AutoGenerateField=false, GroupName = "", ResourceType = null)]
		[Key()]
		[Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.ID_CAIXA_LANCAMENTO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="LJV_CAIXA_LANCAMENTO.ID_CAIXA_LANCAMENTO", IsSuggestion=false, LookUpInfo = "")]
        public long IdCaixaLancamento
        {
            // Marked [Key] and mapped with IsKey true; a value set before insert is overwritten
            // from the sequence in OnSavingChanges.
            get { return this._IdCaixaLancamento; }
            set
            {
                if (this._IdCaixaLancamento != value)
                {
                    this.ValidateProperty("IdCaixaLancamento", value);
                    this.RaiseDataMemberChanging("IdCaixaLancamento");
                    this._IdCaixaLancamento = value;
                    this.RaiseDataMemberChanged("IdCaixaLancamento");
                }
            }
        }

		#endregion


		#region IdLancamentoTipo

		/// <summary>
        /// Gets ou sets a propriedade IdLancamentoTipo.
        /// </summary>
		[DataMember(IsRequired = true, Name="IdLancamentoTipo", EmitDefaultValue=true)]
        [XmlAttribute()]
		[Editable(true)]
		[DisplayAttribute(Name="Id Lancamento Tipo", Description="", Order=5, AutoGenerateField=false, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint(@"Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLancamentoTipo];LookUpTitle[Seleção de (Id Lancamento Tipo)];LookUpQuery[executeLookUpLjvLancamentoTipo];LookUpFinalize[finalizeLookUpLjvLancamentoTipo];LookUpDisplayColumns[{""DescLancamento"" : ""Lançamento"", ""IdLancamentoTipo"" : ""Id Lancamento Tipo""}];LookUpColumns[{""DescLancamento"" : true, ""IdLancamentoTipo"" : false}];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_LANCAMENTO_TIPO.ID_LANCAMENTO_TIPO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="LJV_CAIXA_LANCAMENTO.LJV_LANCAMENTO_TIPO.ID_LANCAMENTO_TIPO", IsSuggestion=false, LookUpInfo = "short#IdLancamentoTipo#true##5:0##Id Lancamento Tipo#1#false##::LookUpLjvLancamentoTipo##false#false#LJV_LANCAMENTO_TIPO#LJV_LANCAMENTO_TIPO#Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa#IQueryable#IdOperacaoFinalidade,DescOperacaoFinalidade[IdOperacaoFinalidade,DescOperacaoFinalidade]##true#false")]
        public short IdLancamentoTipo
        {
            // Paired with DescLancamento through the same lookup, which fills both; only this id
            // is mapped, as a foreign key to LJV_LANCAMENTO_TIPO.
            get { return this._IdLancamentoTipo; }
            set
            {
                if (this._IdLancamentoTipo != value)
                {
                    this.ValidateProperty("IdLancamentoTipo", value);
                    this.RaiseDataMemberChanging("IdLancamentoTipo");
                    this._IdLancamentoTipo = value;
                    this.RaiseDataMemberChanged("IdLancamentoTipo");
                }
            }
        }

		#endregion


		#region IndicaUx

		/// <summary>
        /// Gets ou sets a propriedade IndicaUx.
        /// </summary>
		[DataMember(IsRequired = true, Name="IndicaUx", EmitDefaultValue=true)]
        [XmlAttribute()]
		[Editable(true)]
		[DisplayAttribute(Name="Indica Ux", Description="", Order=7, AutoGenerateField=false, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[true];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.INDICA_UX];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="LJV_CAIXA_LANCAMENTO.INDICA_UX", IsSuggestion=false, LookUpInfo = "")]
        public bool IndicaUx
        {
            // Defaults to true only through the constructor that sets defaults; deserialization
            // paths that skip that constructor leave it as provided or false.
            get { return this._IndicaUx; }
            set
            {
                if (this._IndicaUx != value)
                {
                    this.ValidateProperty("IndicaUx", value);
                    this.RaiseDataMemberChanging("IndicaUx");
                    this._IndicaUx = value;
                    this.RaiseDataMemberChanged("IndicaUx");
                }
            }
        }

		#endregion


		#region LxIdTipoPgto

		/// <summary>
        /// Gets ou sets a propriedade LxIdTipoPgto.
        /// </summary>
		[DataMember(Name="LxIdTipoPgto", EmitDefaultValue=true)]
        [XmlAttribute()]
		[Editable(true)]
		[DisplayAttribute(Name="Lx Id Tipo Pgto", Description="", Order=3, AutoGenerateField=false, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvTipoPgto];LookUpTitle[Seleção de (Lx Id Tipo Pgto)];LookUpQuery[executeLookUpLjvTipoPgto];LookUpFinalize[finalizeLookUpLjvTipoPgto];LookUpDisplayColumns[{""DescTipoPgto"" : ""Tipo de Pagamento"", ""LxIdTipoPgto"" : ""Lx Id Tipo Pgto""}];LookUpColumns[{""DescTipoPgto"" : true, ""LxIdTipoPgto"" : false}];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="LJV_CAIXA_LANCAMENTO.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO", IsSuggestion=false, LookUpInfo = "System.Nullable<byte>#LxIdTipoPgto#true##3:0##Lx Id Tipo Pgto#2#false##::LookUpLjvTipoPgto##false#false#LJV_TIPO_PGTO#LJV_TIPO_PGTO#Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa#IQueryable###true#false")]
        public Nullable<byte> LxIdTipoPgto
        {
            // Filled together with DescTipoPgto by the payment-type lookup and mapped as a foreign
            // key to LJV_TIPO_PGTO.
            get { return this._LxIdTipoPgto; }
            set
            {
                if (this._LxIdTipoPgto != value)
                {
                    this.ValidateProperty("LxIdTipoPgto", value);
                    this.RaiseDataMemberChanging("LxIdTipoPgto");
                    this._LxIdTipoPgto = value;
                    this.RaiseDataMemberChanged("LxIdTipoPgto");
                }
            }
        }

		#endregion


		#region LxStatusConferencia

		/// <summary>
        /// Gets ou sets a propriedade LxStatusConferencia.
        /// </summary>
		[DataMember(IsRequired = true, Name="LxStatusConferencia", EmitDefaultValue=true)]
        [XmlAttribute()]
		[Editable(true)]
		[DisplayAttribute(Name="Status Conferencia", Description="", Order=8, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_STATUS_CONFERENCIA_CTRL];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.LX_STATUS_CONFERENCIA];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="LJV_CAIXA_LANCAMENTO.LX_STATUS_CONFERENCIA", IsSuggestion=false, LookUpInfo = "")]
        public byte LxStatusConferencia
        {
            // Any byte is accepted here; the domain dictionary only affects the display text,
            // which falls back to empty for codes it does not know.
            get { return this._LxStatusConferencia; }
            set
            {
                if (this._LxStatusConferencia != value)
                {
                    this.ValidateProperty("LxStatusConferencia", value);
                    this.RaiseDataMemberChanging("LxStatusConferencia");
                    this._LxStatusConferencia = value;
                    this.RaiseDataMemberChanged("LxStatusConferencia");
                }
            }
        }

		#endregion


		#region Valor

		/// <summary>
        /// Gets ou sets a propriedade Valor.
        /// </summary>
		[DataMember(Name="Valor", EmitDefaultValue=true)]
        [XmlAttribute()]
		[Editable(true)]
		[DisplayAttribute(Name="Valor", Description="", Order=9, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.VALOR];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="LJV_CAIXA_LANCAMENTO.VALOR", IsSuggestion=false, LookUpInfo = "")]
        public Nullable<decimal> Valor
        {
            // Nullable decimal comparison follows the same null rules as the date property: null
            // to null is no change.
            get { return this._Valor; }
            set
            {
                if (this._Valor != value)
                {
                    this.ValidateProperty("Valor", value);
                    this.RaiseDataMemberChanging("Valor");
                    this._Valor = value;
                    this.RaiseDataMemberChanged("Valor");
                }
            }
        }

		#endregion


		#region LjvCaixaCtrl

		/// <summary>
        /// Gets ou sets a propriedade LjvCaixaCtrl.
        /// </summary>
		[DataMember(Name="LjvCaixaCtrl", EmitDefaultValue=true)]
        [XmlAttribute()]
		[DisplayAttribute(AutoGenerateField=false)]
		[Include()]
		[XmlIgnore()]
		[System.Xml.Serialization.SoapIgnore()]
		[Association("FK_LjvCaixaCtrl_LjvCaixaLancamento", "IdCaixaCtrl", "IdCaixaCtrl", IsForeignKey=true)]
        public LjvCaixaCtrl LjvCaixaCtrl
        {
            // Navigation property tied to IdCaixaCtrl by the Association attribute. It is excluded
            // from XML and SOAP serialization but included for the domain service.
            get { return this._LjvCaixaCtrl; }
            set
            {
                // Unlike the data setters, this one skips ValidateProperty and raises only
                // RaisePropertyChanged, so replacing the parent is not tracked as a data member
                // change.
                if (this._LjvCaixaCtrl != value)
                {
                    this._LjvCaixaCtrl = value;
                    this.RaisePropertyChanged("LjvCaixaCtrl");
                }
            }
        }

		#endregion
		#endregion


        #region Métodos e Propriedades de Mapeamento

        /// <summary>
        /// Cria os objetos de mapeamento para o EDM. 
        /// </summary>
        /// <returns>Os objetos de mapeamento</returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Extends the base mappings instead of replacing them, so inherited entries survive
			// and this entity adds its own.
			EdmEntityMetaData edmMetaData;
			List<EdmEntityMetaData> metaData = base.CreateMetaDataMaps();
			// Looks for an existing entry for this entity set so that properties are added to it
			// rather than to a duplicate.
			edmMetaData = metaData.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_CAIXA_LANCAMENTO").FirstOrDefault();

			// Creates the entry only when the base list has none; CheckExistence is set false on
			// that new entry.
			if (edmMetaData == null)
            {
				edmMetaData = new EdmEntityMetaData()
                {
                    CheckExistence = false,
					EdmEntityType = typeof(LJV_CAIXA_LANCAMENTO),
                    QualifiedEntitySetName = "BeltaroOperacional.LJV_CAIXA_LANCAMENTO"
                };

				metaData.Add(edmMetaData);
			}

			// Eight own-column maps come first, with IsKey and IsFK false except the id entry;
			// DescLancamento and DescTipoPgto are deliberately absent because they live on related
			// tables.
			edmMetaData.PropertiesMap.Add(
				new EdmEntityPropertydMap(){
					EdmKey = "LJV_CAIXA_LANCAMENTO.VALOR",
					Source = "Valor",
					Target = "VALOR",
					NoUpdatable = false,
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "BeltaroOperacional.LJV_CAIXA_LANCAMENTO",
					RelationPropertyName = "LJV_CAIXA_LANCAMENTO"
				});
			edmMetaData.PropertiesMap.Add(
				new EdmEntityPropertydMap(){
					EdmKey = "LJV_CAIXA_LANCAMENTO.CANCELADO",
					Source = "Cancelado",
					Target = "CANCELADO",
					NoUpdatable = false,
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "BeltaroOperacional.LJV_CAIXA_LANCAMENTO",
					RelationPropertyName = "LJV_CAIXA_LANCAMENTO"
				});
			edmMetaData.PropertiesMap.Add(
				new EdmEntityPropertydMap(){
					EdmKey = "LJV_CAIXA_LANCAMENTO.HISTORICO",
					Source = "Historico",
					Target = "HISTORICO",
					NoUpdatable = false,
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "BeltaroOperacional.LJV_CAIXA_LANCAMENTO",
					RelationPropertyName = "LJV_CAIXA_LANCAMENTO"
				});
			edmMetaData.PropertiesMap.Add(
				new EdmEntityPropertydMap(){
					EdmKey = "LJV_CAIXA_LANCAMENTO.INDICA_UX",
					Source = "IndicaUx",
					Target = "INDICA_UX",
					NoUpdatable = false,
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "BeltaroOperacional.LJV_CAIXA_LANCAMENTO",
					RelationPropertyName = "LJV_CAIXA_LANCAMENTO"
				});
			edmMetaData.PropertiesMap.Add(
				new EdmEntityPropertydMap(){
					EdmKey = "LJV_CAIXA_LANCAMENTO.CANCELADO_ECF",
					Source = "CanceladoEcf",
					Target = "CANCELADO_ECF",
					NoUpdatable = false,
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "BeltaroOperacional.LJV_CAIXA_LANCAMENTO",
					RelationPropertyName = "LJV_CAIXA_LANCAMENTO"
				});
			// The single key map; it sets IsKey true and an empty TargetKeyName, matching the
			// [Key] on IdCaixaLancamento.
			edmMetaData.PropertiesMap.Add(
				new EdmEntityPropertydMap(){
					EdmKey = "LJV_CAIXA_LANCAMENTO.ID_CAIXA_LANCAMENTO",
					Source = "IdCaixaLancamento",
					Target = "ID_CAIXA_LANCAMENTO",
					TargetKeyName = "",
					NoUpdatable = false,
					IsKey = true,
					IsFK = false,
					QualifiedEntitySetName = "BeltaroOperacional.LJV_CAIXA_LANCAMENTO",
					RelationPropertyName = "LJV_CAIXA_LANCAMENTO"
				});
			edmMetaData.PropertiesMap.Add(
				new EdmEntityPropertydMap(){
					EdmKey = "LJV_CAIXA_LANCAMENTO.DATA_HORA_LANCAMENTO",
					Source = "DataHoraLancamento",
					Target = "DATA_HORA_LANCAMENTO",
					NoUpdatable = false,
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "BeltaroOperacional.LJV_CAIXA_LANCAMENTO",
					RelationPropertyName = "LJV_CAIXA_LANCAMENTO"
				});
			edmMetaData.PropertiesMap.Add(
				new EdmEntityPropertydMap(){
					EdmKey = "LJV_CAIXA_LANCAMENTO.LX_STATUS_CONFERENCIA",
					Source = "LxStatusConferencia",
					Target = "LX_STATUS_CONFERENCIA",
					NoUpdatable = false,
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "BeltaroOperacional.LJV_CAIXA_LANCAMENTO",
					RelationPropertyName = "LJV_CAIXA_LANCAMENTO"
				});
			// From here the three foreign-key maps name the related entity set and relation
			// instead of this one, for example IdCaixaCtrl targets ID_CAIXA_CTRL under
			// LJV_CAIXA_CTRL.
			edmMetaData.PropertiesMap.Add(
				new EdmEntityPropertydMap(){
					EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.ID_CAIXA_CTRL",
					Source = "IdCaixaCtrl",
					Target = "ID_CAIXA_CTRL",
					TargetKeyName = "",
					NoUpdatable = false,
					IsKey = false,
					IsFK = true,
					QualifiedEntitySetName = "BeltaroOperacional.LJV_CAIXA_CTRL",
					RelationPropertyName = "LJV_CAIXA_CTRL"
				});
			edmMetaData.PropertiesMap.Add(
				new EdmEntityPropertydMap(){
					EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO",
					Source = "LxIdTipoPgto",
					Target = "LX_ID_TIPO_PGTO",
					TargetKeyName = "",
					NoUpdatable = false,
					IsKey = false,
					IsFK = true,
					QualifiedEntitySetName = "BeltaroOperacional.LJV_TIPO_PGTO",
					RelationPropertyName = "LJV_TIPO_PGTO"
				});
			edmMetaData.PropertiesMap.Add(
				new EdmEntityPropertydMap(){
					EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_LANCAMENTO_TIPO.ID_LANCAMENTO_TIPO",
					Source = "IdLancamentoTipo",
					Target = "ID_LANCAMENTO_TIPO",
					TargetKeyName = "",
					NoUpdatable = false,
					IsKey = false,
					IsFK = true,
					QualifiedEntitySetName = "BeltaroOperacional.LJV_LANCAMENTO_TIPO",
					RelationPropertyName = "LJV_LANCAMENTO_TIPO"
				});
            // Returns the base list with the updated or newly added entry inside it; the entry
            // object is the one found or created above.
            return metaData;
        }
		#endregion


        #region Métodos de validação do customizados

        /// <summary>
        /// Retorna os valores do domínio da propriedade LxStatusConferencia.
        /// </summary>
        public Dictionary<string, string> GetLxStatusConferenciaValues()
        {
            // Delegates to the domain type, so the allowed status codes and their texts are
            // defined there and keyed by the code's string form.
            return LX_STATUS_CONFERENCIA_CTRL.GetValues();
        }
        #endregion

        #region Propriedades de Apresentação

		#region LxStatusConferenciaName

		/// <summary>
        /// Gets ou sets a propriedade LxStatusConferenciaName.
        /// </summary>
		[DataMember(IsRequired = false, Name="LxStatusConferenciaName", EmitDefaultValue=true)]
        [XmlAttribute()]
		[Editable(false)]
		[DisplayAttribute(Name="Status Conferencia", Description="", Order=0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="", IsSuggestion=false, LookUpInfo = "")]
        public string LxStatusConferenciaName
        {
            get
            {
				// When this check succeeds the cache becomes an empty string; otherwise the text
				// comes from the domain dictionary.
				if(this.LxStatusConferencia.IsNull()) 
				{
					this._lxStatusConferenciaName = string.Empty;
				} 
				else 
				{
					// The byte is turned into its decimal string to match the dictionary keys, so
					// status 3 looks up the key "3".
					string lxStatusConferenciaKey = this.LxStatusConferencia.ToString();
					var dict = this.GetLxStatusConferenciaValues();
					// A code missing from the dictionary yields an empty string instead of
					// throwing a KeyNotFoundException.
					string lxStatusConferenciaValue = dict.ContainsKey(lxStatusConferenciaKey) ? dict[lxStatusConferenciaKey] : string.Empty;
					// The assignment in either branch makes the getter always return the freshly
					// derived text, whatever was last stored through the setter.
					if(lxStatusConferenciaValue != this._lxStatusConferenciaName)this._lxStatusConferenciaName = lxStatusConferenciaValue;
				}
                return this._lxStatusConferenciaName;
            }

            set
            {
                // Stores the value only until the next read, which replaces it with the derived
                // text; it does not change LxStatusConferencia.
                this._lxStatusConferenciaName = value;
            }
        }

		#endregion
		#endregion


        #region Métodos Customizados SaveChanges
        /// <summary>
        /// Lista de customizações que devem ser efetuados para gravação no banco de dados.
        /// </summary>
        /// <param name="context">Contexto do domain service para geração do identity</param>
        /// <param name="changeOperation">Operação que está sendo executada no momento</param>
        public void OnSavingChanges(LancamentoDeCaixaDomainService context, ChangeOperation changeOperation)
        {
            // Insert runs first so that the key and parent id are set before the date rules below
            // use the parent.
            if (changeOperation == ChangeOperation.Insert)
            {
                // Reads the next sequence value through a raw SQL query on the EDM database;
                // FirstOrDefault would yield 0 if the query returned no row.
                this.IdCaixaLancamento = context.GetEDM().Database.SqlQuery<long>("SELECT NEXT VALUE FOR [LX_LJV].[LJV_CAIXA_LANCAMENTO_SEQ]").FirstOrDefault<long>();
                // Copies the parent's id over whatever IdCaixaCtrl held, so the foreign key always
                // follows the attached parent; a null LjvCaixaCtrl throws here.
                this.IdCaixaCtrl = this.LjvCaixaCtrl.IdCaixaCtrl;

            }

            // Deletes are refused outright by throwing, which aborts the save before anything is
            // written.
            if (changeOperation == ChangeOperation.Delete)
            {
                throw new Exception("Não é permitido remover registros de lançamentos.");
            }


            if (changeOperation == ChangeOperation.Insert || changeOperation == ChangeOperation.Update)
            {
                // End of the entry's day: the date part plus one day minus one second. An entry at
                // 14:30 gives 23:59:59 of that same day; a null date gives null.
                DateTime? dataHoraFechamento = this.DataHoraLancamento != null ? this.DataHoraLancamento.Value.Date.AddDays(1).AddSeconds(-1) : (DateTime?)null;
                // The same end-of-day value computed from the current local date, used when the
                // entry has no date.
                DateTime dataHoraAbertura = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

                // The parent's control date takes the entry's calendar day, or today when the
                // entry has no date, so the time of day is dropped.
                this.LjvCaixaCtrl.LjvCtrl.DataCtrl = this.DataHoraLancamento != null ? this.DataHoraLancamento.Value.Date : System.DateTime.Now.Date;

                // Opening and closing times both receive the same end-of-day value, either the
                // entry's day or today.
                this.LjvCaixaCtrl.DataHoraAbertura = dataHoraFechamento != null ? dataHoraFechamento.Value : dataHoraAbertura;
                this.LjvCaixaCtrl.DataHoraFechamento = dataHoraFechamento != null ? dataHoraFechamento.Value : dataHoraAbertura;

                // The future-date check runs after the parent's fields were assigned, so those
                // in-memory changes remain when it throws. The comparison uses local DateTime.Now,
                // so any time later today counts as in the future.
                if (this.DataHoraLancamento != null && this.DataHoraLancamento.Value > DateTime.Now)
                    throw new System.Exception("Não é permitido cadastrar um lançamento com data superior à atual.");
            }
        }
        #endregion

        #region Métodos Customizados OnLookingUp

        // Hook for the entry-type lookup. Because searchDefinition is passed by ref, the caller's
        // query is replaced by one that keeps only rows whose Inativo is false; propertyName and
        // entitySearch are not read.
        public static void OnLookingUpLookUpLjvLancamentoTipo(ref IQueryable<Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LookUpLjvLancamentoTipo> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            // Adds a Where to the IQueryable, so the filter is composed into the query rather than
            // applied in memory.
            searchDefinition = searchDefinition.Where(w => w.Inativo == false);
          
        }

        // Same pattern for the payment-type lookup: the caller's query is narrowed to rows whose
        // Inativo is false.
        public static void OnLookingUpLookUpLjvTipoPgto(ref IQueryable<Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LookUpLjvTipoPgto> searchDefinition, string propertyName, EntitySearch entitySearch)
        {

            searchDefinition = searchDefinition.Where(w => w.Inativo == false);
          
        }

        #endregion
	}
}
