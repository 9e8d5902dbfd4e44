/*
 * Defines a serializable, change-notifying entity for one row of LNF_NOTA_FISCAL_ITEM_RATEIO,
 * which links an incoming invoice item to a branch, a result centre and a financial account, with
 * a percentage, a value and a competence date. Each data property keeps a private field, and its
 * setter skips equal values, then validates, raises a changing event, assigns and raises a changed
 * event, all through members inherited from Entity. LoadParent fills the LnfNotaFiscalItemEntrada
 * reference by sending a serialized equality search on IdNotaFiscalItemEntrada to
 * NotaFiscalEntradaDomainService. CreateMetaDataMaps extends the base metadata list with column
 * mappings for the eight properties stored in this table. The code, description and name
 * properties are described only through attributes that point at related tables.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    

    // These class attributes give the row its identity for publication and serialization.
    // PrimaryKeys and the FunctionalPoint TemporaryKeyName both refer to the
    // ID_NOTA_FISCAL_ITEM_RATEIO key held in IdNotaFiscalItemRateio. EdmParentEntityName names
    // LNF_NOTA_FISCAL_ITEM_ENTRADA, the parent that LoadParent fetches. The Entities list pairs
    // each joined table with the id property that references it. These strings refer to members
    // only by text, so renaming a property or column means editing them too.
    [Serializable()]
    [BeltaroPublicationView(EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo", PrimaryKeys = "LNF_NOTA_FISCAL_ITEM_RATEIO.ID_NOTA_FISCAL_ITEM_RATEIO" , IsUpdatable = false)]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Rateio do Item];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdNotaFiscalItemRateio];ReadOnly[false];Entities[LNF_NOTA_FISCAL_ITEM_RATEIO:IdNotaFiscalItemRateio|CTB_CENTRO_RESULTADO:IdCentroResultado|FIN_CONTA:IdContaFinanceira|TBC_FILIAL:IdFilialPfj];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[LNF_NOTA_FISCAL_ITEM_RATEIO];EntityRelations[LNF_NOTA_FISCAL_ITEM_ENTRADA(LNF_NOTA_FISCAL_ITEM_ENTRADA)#LNF_NOTA_FISCAL_ENTRADA(LNF_NOTA_FISCAL_ENTRADA)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#EMISSOR(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#DESTINATARIO(TBC_PFJ)#TBC_PFJ1(TBC_PFJ)#MVD_DOCUMENTO_SERIE(MVD_DOCUMENTO_SERIE)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TRANSPORTADORA(TBC_TRANSPORTADORA)#REDESPACHO(TBC_TRANSPORTADORA)#LCF_CLASSIFICACAO_SERVICO(LCF_CLASSIFICACAO_SERVICO)#LCF_CLASSIF_FISCAL_SERVICO(LCF_CLASSIF_FISCAL_SERVICO)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#PRD_ITEM_FISCAL(PRD_ITEM_FISCAL)#LCF_COD_ESPECIFICADOR_ST(LCF_COD_ESPECIFICADOR_ST)#LCF_CLASSIF_FISCAL(LCF_CLASSIF_FISCAL)#PRD_ITEM_FISCAL_NVE_LISTA(PRD_ITEM_FISCAL_NVE)#ATRIBUTO_1_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_2_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_3_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_4_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_5_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_6_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_7_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_8_S(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_1_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_2_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_3_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_4_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_5_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_6_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_7_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_8_S(LCF_NVE_ESPECIFICACAO)#LCF_CODIGO_FISCAL_OPERACAO(LCF_CODIGO_FISCAL_OPERACAO)#LCF_CODIGO_FISCAL_OPERACAO1(LCF_CODIGO_FISCAL_OPERACAO)#LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO_LISTA(LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO)#LNF_NOTA_FISCAL_ITEM_SAIDA(LNF_NOTA_FISCAL_ITEM_SAIDA)#LNF_NOTA_FISCAL_SAIDA(LNF_NOTA_FISCAL_SAIDA)#LNF_REGISTRO_EXPORTACAO(LNF_REGISTRO_EXPORTACAO)#LNF_DECLARACAO_EXPORTACAO(LNF_DECLARACAO_EXPORTACAO)#LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO_LISTA(LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO)#CTB_CENTRO_RESULTADO(CTB_CENTRO_RESULTADO)#CTB_CENTRO_RESULTADO1(CTB_CENTRO_RESULTADO)#FIN_CONTA(FIN_CONTA)#FIN_CONTA_TIPO(FIN_CONTA_TIPO)];EdmParentEntityName[LNF_NOTA_FISCAL_ITEM_ENTRADA];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name  ="LnfNotaFiscalItemRateio")]
    public class LnfNotaFiscalItemRateio : Entity
    {    
        // These are the backing fields of the published properties. In this class they are
        // assigned only inside property setters, apart from the lazy copy in the
        // TemporaryIdNotaFiscalItemRateio getter, so validation and change notification run on
        // every ordinary update.
        private string _CodCentroResultado;
        private string _CodigoFilial;
        private string _ContaFinanceira;
        // Holds DateTime.MinValue until the parameterless constructor or a caller assigns a date.
        private DateTime _DataCompetencia;
        private string _DescCentroResultado;
        private string _DescContaFinanceira;
        private int _IdCentroResultado;
        private int _IdContaFinanceira;
        private int _IdFilialPfj;
        // Nullable, so the row may exist without a parent item. When it is null, LoadParent still
        // sends its search with a null constant.
        private Nullable<long> _IdNotaFiscalItemEntrada;
        private long _IdNotaFiscalItemRateio;
        private string _NomeFilial;
        private decimal _PercentualRateioItem;
        private decimal _ValorRateioItem;
        // Holds the key named as TemporaryKeyName in the class FunctionalPoint. Its getter fills
        // it lazily from IdNotaFiscalItemRateio.
        private long _TemporaryIdNotaFiscalItemRateio;
        // Parent item object, filled by LoadParent or by any caller that sets the association
        // property. This class does not keep it in step with IdNotaFiscalItemEntrada.
        private LnfNotaFiscalItemEntrada _LnfNotaFiscalItemEntrada;
        
        // Delegates to the bool overload with true, so a row created with new starts with
        // DataCompetencia set to the current moment.
        public LnfNotaFiscalItemRateio() 
            : this(true)
        {
        
        }
        
        // Passing false skips the date default and leaves DataCompetencia at DateTime.MinValue, so
        // no changing or changed events fire for a default that will be overwritten anyway.
        public LnfNotaFiscalItemRateio(bool setDefaults)
        {
            if (setDefaults)
            {
                // Assigned through the property rather than the field, so ValidateProperty and the
                // changing and changed notifications run even during construction. DateTime.Now
                // carries the local time of day as well as the date.
                this.DataCompetencia = DateTime.Now;
            }
        }
        
        // Fetches the parent incoming invoice item whose IdNotaFiscalItemEntrada equals this row's
        // and stores it in LnfNotaFiscalItemEntrada. It needs a live
        // NotaFiscalEntradaDomainService and makes one query per call, so loading parents for many
        // rows issues one query for each row.
        public void LoadParent(NotaFiscalEntradaDomainService context)
        {
            // The filter travels as a list of EntitySearch objects, each holding a flat sequence
            // of expressions. Here the list has a single entry.
            List<EntitySearch> entitySearchList = new List<EntitySearch>();
            EntitySearch c1 = new EntitySearch("LnfNotaFiscalItemEntrada");
            // Member, Operator and Constant are added in that order to form the condition
            // IdNotaFiscalItemEntrada == value. Reordering them would change the expression the
            // service receives.
            c1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Member, "IdNotaFiscalItemEntrada"));
            c1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            // The constant is the current nullable value, boxed. With IdNotaFiscalItemEntrada set
            // to 42, the condition becomes IdNotaFiscalItemEntrada == 42; a null id is passed on
            // as null.
            c1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Constant, this.IdNotaFiscalItemEntrada));
            entitySearchList.Add(c1);
            // The query method takes its filter as a string, so the search list is serialized with
            // SerializationManager before the call.
            string qParamsSearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            // The Select is an identity projection. FirstOrDefault keeps the first match, or
            // yields null when nothing matches. That null replaces any parent loaded earlier, and
            // the setter raises RaisePropertyChanged whenever the value differs.
            this.LnfNotaFiscalItemEntrada = context.GetLnfNotaFiscalItemEntradaByEntitySearchNoAssociations(qParamsSearch, "").Select(inst => inst).FirstOrDefault();          
        }
        
        // Returns this row as the only element of a new list on each call. The method is virtual,
        // so an override may append related objects.
        public virtual List<object> GetFlatEntities()
        {
            List<object> result = new List<object>();
            
            result.Add(this);
            
            return result;
        }
        
        // Empty virtual hook. This entity holds no detail collections, so calling it here changes
        // nothing.
        public virtual void ResetDetails()
        {        
        }
        
        // Result centre code, whose EdmKey points at CTB_CENTRO_RESULTADO; it has no column map in
        // CreateMetaDataMaps. It shares the LookUpCtbCentroResultadoItem lookup with
        // DescCentroResultado and IdCentroResultado, so one selection concerns all three fields.
        // IsRequired makes DataContract deserialization fail when a payload lacks this member.
        [DataMember(IsRequired=true, Name="CodCentroResultado", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroStringLength(25)]
        [Editable(true)]
        [Display(Name="Cod Centro Resultado", Description="", Order=1, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpCtbCentroResultadoItem];LookUpTitle[Seleção de (Cod Centro Resultado)];LookUpQuery[executeLookUpCtbCentroResultadoItem];LookUpFinalize[finalizeLookUpCtbCentroResultadoItem];LookUpDisplayColumns[{\"CodCentroResultado\" : \"Cód. Centro Resultado\", \"DescCentroResultado\" : \"Centro de Resultado\", \"IdCentroResultado\" : \"Centro de Resultado\"}];LookUpColumns[{\"CodCentroResultado\" : true, \"DescCentroResultado\" : true, \"IdCentroResultado\" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.CTB_CENTRO_RESULTADO.COD_CENTRO_RESULTADO];IsMeasure[false]")]
        [BeltaroPublicationField( LookUpInfo = "System.String#CodCentroResultado#false##25:0##Cód. Centro Resultado#0#true##::LookUpCtbCentroResultadoItem##false#false#CTB_CENTRO_RESULTADO#CTB_CENTRO_RESULTADO#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable###true#false" , EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.CTB_CENTRO_RESULTADO.COD_CENTRO_RESULTADO" , IsSuggestion = false   )]
        public string CodCentroResultado
        {
            get
            {
                return this._CodCentroResultado;
            }
            set
            {
                // Because of the equality guard, assigning the current value does nothing: no
                // validation and no events. The order is validate, changing, assign, changed. If
                // ValidateProperty throws, the field keeps its old value and no event is raised.
                // Listeners to the changing event still read the old value.
                if ((this._CodCentroResultado != value))
                {
                    this.ValidateProperty("CodCentroResultado", value);
                    this.RaiseDataMemberChanging("CodCentroResultado");
                    this._CodCentroResultado = value;
                    this.RaiseDataMemberChanged("CodCentroResultado");
                }
            }
        }
        
        // Branch code, with its EdmKey in TBC_FILIAL. Unlike the centre and account codes, it
        // lacks IsRequired, which matches IsNull[true] in its FunctionalPoint. It shares
        // LookUpTbcFilialRateioItem with NomeFilial and IdFilialPfj, and it has no column map in
        // this table.
        [DataMember(Name="CodigoFilial", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroStringLength(18)]
        [Editable(true)]
        [Display(Name="Codigo Filial", Description="", Order=1, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[18:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilialRateioItem];LookUpTitle[Seleção de (Codigo Filial)];LookUpQuery[executeLookUpTbcFilialRateioItem];LookUpFinalize[finalizeLookUpTbcFilialRateioItem];LookUpDisplayColumns[{\"CodigoFilial\" : \"Código Filial\", \"NomeFilial\" : \"Filial\", \"IdFilialPfj\" : \"Filial\"}];LookUpColumns[{\"CodigoFilial\" : true, \"NomeFilial\" : true, \"IdFilialPfj\" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.TBC_FILIAL.CODIGO_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationField( LookUpInfo = "System.String#CodigoFilial#false##18:0##Código Filial#0#true##::LookUpTbcFilialRateioItem##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#IdFilialPfjMatrizContabil[IdFilialPfjMatrizContabil]##true#false" , EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.TBC_FILIAL.CODIGO_FILIAL" , IsSuggestion = false   )]
        public string CodigoFilial
        {
            get
            {
                return this._CodigoFilial;
            }
            set
            {
                // Strings compare by value here, so null and an empty string count as different
                // values, and switching between them raises both events.
                if ((this._CodigoFilial != value))
                {
                    this.ValidateProperty("CodigoFilial", value);
                    this.RaiseDataMemberChanging("CodigoFilial");
                    this._CodigoFilial = value;
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }
        
        // Financial account code from FIN_CONTA, labelled as the expense account code. It shares
        // LookUpFinContaItem with DescContaFinanceira and IdContaFinanceira. Among those three,
        // only IdContaFinanceira has a column map in CreateMetaDataMaps.
        [DataMember(IsRequired=true, Name="ContaFinanceira", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroStringLength(25)]
        [Editable(true)]
        [Display(Name="Conta Financeira", Description="", Order=1, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpFinContaItem];LookUpTitle[Seleção de (Conta Financeira)];LookUpQuery[executeLookUpFinContaItem];LookUpFinalize[finalizeLookUpFinContaItem];LookUpDisplayColumns[{\"ContaFinanceira\" : \"Cód. Conta Despesa\", \"DescContaFinanceira\" : \"Conta Despesa\", \"IdContaFinanceira\" : \"Conta Despesa\"}];LookUpColumns[{\"ContaFinanceira\" : true, \"DescContaFinanceira\" : true, \"IdContaFinanceira\" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.FIN_CONTA.CONTA_FINANCEIRA];IsMeasure[false]")]
        [BeltaroPublicationField( LookUpInfo = "System.String#ContaFinanceira#true##25:0##Cód. Conta Despesa#0#true##::LookUpFinContaItem##false#false#FIN_CONTA#FIN_CONTA#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#LxContaTipo[LxContaTipo]##true#false" , EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.FIN_CONTA.CONTA_FINANCEIRA" , IsSuggestion = false   )]
        public string ContaFinanceira
        {
            get
            {
                return this._ContaFinanceira;
            }
            set
            {
                if ((this._ContaFinanceira != value))
                {
                    this.ValidateProperty("ContaFinanceira", value);
                    this.RaiseDataMemberChanging("ContaFinanceira");
                    this._ContaFinanceira = value;
                    this.RaiseDataMemberChanged("ContaFinanceira");
                }
            }
        }
        
        // Competence date of the share, required and editable. The FunctionalPoint default of
        // DateTime.Now matches what the parameterless constructor sets. The format string d
        // displays only the date part, although the stored value keeps the time.
        [DataMember(IsRequired=true, Name="DataCompetencia", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Data de Competência", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[System.DateTime.Now];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfNotaFiscalItemRateio];LookUpTitle[Seleção de (Data de Competência)];LookUpQuery[executeLookUpLnfNotaFiscalItemRateio];LookUpFinalize[finalizeLookUpLnfNotaFiscalItemRateio];LookUpDisplayColumns[{\"DataCompetencia\" : \"Data de Competência\", \"PercRateio\" : \"Percentual\", \"ValorRateio\" : \"Valor\"}];LookUpColumns[{\"DataCompetencia\" : true, \"PercRateio\" : true, \"ValorRateio\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.DATA_COMPETENCIA];IsMeasure[false]")]
        [BeltaroPublicationField( LookUpInfo = "System.DateTime#DataCompetencia#false##10:0##Data de Competência#9#true##::LookUpLnfNotaFiscalItemRateio#Beltaro.Adm.Fin.Apoio.BV.SPA/GeraRateio#true#false##LNF_NOTA_FISCAL_ITEM_RATEIO#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#CodigoFilial,IdFilialPfj,NomeFilial[CodigoFilial,IdFilialPfj,NomeFilial]##true#false" , EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.DATA_COMPETENCIA" , IsSuggestion = false   )]
        public DateTime DataCompetencia
        {
            get
            {
                return this._DataCompetencia;
            }
            set
            {
                // DateTime equality compares ticks and ignores Kind, so two values that differ
                // only in Kind count as equal and raise no events.
                if ((this._DataCompetencia != value))
                {
                    this.ValidateProperty("DataCompetencia", value);
                    this.RaiseDataMemberChanging("DataCompetencia");
                    this._DataCompetencia = value;
                    this.RaiseDataMemberChanged("DataCompetencia");
                }
            }
        }
        
        // Result centre description of up to 90 characters, shown as Centro de Resultado. It
        // belongs to the same lookup as the centre code and id, and it has no column map in this
        // table.
        [DataMember(IsRequired=true, Name="DescCentroResultado", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroStringLength(90)]
        [Editable(true)]
        [Display(Name="Centro de Resultado", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpCtbCentroResultadoItem];LookUpTitle[Seleção de (Centro de Resultado)];LookUpQuery[executeLookUpCtbCentroResultadoItem];LookUpFinalize[finalizeLookUpCtbCentroResultadoItem];LookUpDisplayColumns[{\"CodCentroResultado\" : \"Cód. Centro Resultado\", \"DescCentroResultado\" : \"Centro de Resultado\", \"IdCentroResultado\" : \"Centro de Resultado\"}];LookUpColumns[{\"CodCentroResultado\" : true, \"DescCentroResultado\" : true, \"IdCentroResultado\" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.CTB_CENTRO_RESULTADO.DESC_CENTRO_RESULTADO];IsMeasure[false]")]
        [BeltaroPublicationField( LookUpInfo = "System.String#DescCentroResultado#false##90:0##Centro de Resultado#1#true##::LookUpCtbCentroResultadoItem##false#false#CTB_CENTRO_RESULTADO#CTB_CENTRO_RESULTADO#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable###true#false" , EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.CTB_CENTRO_RESULTADO.DESC_CENTRO_RESULTADO" , IsSuggestion = false   )]
        public string DescCentroResultado
        {
            get
            {
                return this._DescCentroResultado;
            }
            set
            {
                if ((this._DescCentroResultado != value))
                {
                    this.ValidateProperty("DescCentroResultado", value);
                    this.RaiseDataMemberChanging("DescCentroResultado");
                    this._DescCentroResultado = value;
                    this.RaiseDataMemberChanged("DescCentroResultado");
                }
            }
        }
        
        // Account description of up to 90 characters, shown as Conta Despesa. It belongs to the
        // FinConta lookup together with the code and id, and it has no column map here.
        [DataMember(IsRequired=true, Name="DescContaFinanceira", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroStringLength(90)]
        [Editable(true)]
        [Display(Name="Conta Despesa", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpFinContaItem];LookUpTitle[Seleção de (Conta Despesa)];LookUpQuery[executeLookUpFinContaItem];LookUpFinalize[finalizeLookUpFinContaItem];LookUpDisplayColumns[{\"ContaFinanceira\" : \"Cód. Conta Despesa\", \"DescContaFinanceira\" : \"Conta Despesa\", \"IdContaFinanceira\" : \"Conta Despesa\"}];LookUpColumns[{\"ContaFinanceira\" : true, \"DescContaFinanceira\" : true, \"IdContaFinanceira\" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.FIN_CONTA.DESC_CONTA_FINANCEIRA];IsMeasure[false]")]
        [BeltaroPublicationField( LookUpInfo = "System.String#DescContaFinanceira#false##90:0##Conta Despesa#1#true##::LookUpFinContaItem##false#false#FIN_CONTA#FIN_CONTA#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#LxContaTipo[LxContaTipo]##true#false" , EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.FIN_CONTA.DESC_CONTA_FINANCEIRA" , IsSuggestion = false   )]
        public string DescContaFinanceira
        {
            get
            {
                return this._DescContaFinanceira;
            }
            set
            {
                if ((this._DescContaFinanceira != value))
                {
                    this.ValidateProperty("DescContaFinanceira", value);
                    this.RaiseDataMemberChanging("DescContaFinanceira");
                    this._DescContaFinanceira = value;
                    this.RaiseDataMemberChanged("DescContaFinanceira");
                }
            }
        }
        
        // Foreign key to CTB_CENTRO_RESULTADO, mapped with IsFK in CreateMetaDataMaps. As an int
        // it is 0 until something sets it. Nothing in this class checks that it agrees with
        // CodCentroResultado and DescCentroResultado.
        [DataMember(IsRequired=true, Name="IdCentroResultado", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Centro Resultado", Description="", Order=5, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpCtbCentroResultadoItem];LookUpTitle[Seleção de (Id Centro Resultado)];LookUpQuery[executeLookUpCtbCentroResultadoItem];LookUpFinalize[finalizeLookUpCtbCentroResultadoItem];LookUpDisplayColumns[{\"CodCentroResultado\" : \"Cód. Centro Resultado\", \"DescCentroResultado\" : \"Centro de Resultado\", \"IdCentroResultado\" : \"Centro de Resultado\"}];LookUpColumns[{\"CodCentroResultado\" : true, \"DescCentroResultado\" : true, \"IdCentroResultado\" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.CTB_CENTRO_RESULTADO.ID_CENTRO_RESULTADO];IsMeasure[false]")]
        [BeltaroPublicationField( LookUpInfo = "Int32#IdCentroResultado#true##12:0##Centro de Resultado#2#false##::LookUpCtbCentroResultadoItem##false#false#CTB_CENTRO_RESULTADO#CTB_CENTRO_RESULTADO#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable###true#false" , EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.CTB_CENTRO_RESULTADO.ID_CENTRO_RESULTADO" , IsSuggestion = false   )]
        public int IdCentroResultado
        {
            get
            {
                return this._IdCentroResultado;
            }
            set
            {
                // Integer comparison: setting 0 on a new row raises no events, because 0 is
                // already the field's default.
                if ((this._IdCentroResultado != value))
                {
                    this.ValidateProperty("IdCentroResultado", value);
                    this.RaiseDataMemberChanging("IdCentroResultado");
                    this._IdCentroResultado = value;
                    this.RaiseDataMemberChanged("IdCentroResultado");
                }
            }
        }
        
        // Foreign key to FIN_CONTA, mapped with IsFK. It defaults to 0 and is set independently of
        // the account code and description.
        [DataMember(IsRequired=true, Name="IdContaFinanceira", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Conta Financeira", Description="", Order=4, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpFinContaItem];LookUpTitle[Seleção de (Id Conta Financeira)];LookUpQuery[executeLookUpFinContaItem];LookUpFinalize[finalizeLookUpFinContaItem];LookUpDisplayColumns[{\"ContaFinanceira\" : \"Cód. Conta Despesa\", \"DescContaFinanceira\" : \"Conta Despesa\", \"IdContaFinanceira\" : \"Conta Despesa\"}];LookUpColumns[{\"ContaFinanceira\" : true, \"DescContaFinanceira\" : true, \"IdContaFinanceira\" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.FIN_CONTA.ID_CONTA_FINANCEIRA];IsMeasure[false]")]
        [BeltaroPublicationField( LookUpInfo = "Int32#IdContaFinanceira#true##12:0##Conta Despesa#2#false##::LookUpFinContaItem##false#false#FIN_CONTA#FIN_CONTA#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#LxContaTipo[LxContaTipo]##true#false" , EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.FIN_CONTA.ID_CONTA_FINANCEIRA" , IsSuggestion = false   )]
        public int IdContaFinanceira
        {
            get
            {
                return this._IdContaFinanceira;
            }
            set
            {
                if ((this._IdContaFinanceira != value))
                {
                    this.ValidateProperty("IdContaFinanceira", value);
                    this.RaiseDataMemberChanging("IdContaFinanceira");
                    this._IdContaFinanceira = value;
                    this.RaiseDataMemberChanged("IdContaFinanceira");
                }
            }
        }
        
        // Foreign key to TBC_FILIAL, and required even though CodigoFilial and NomeFilial are
        // optional. It defaults to 0 until a branch is chosen.
        [DataMember(IsRequired=true, Name="IdFilialPfj", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Filial Pfj", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilialRateioItem];LookUpTitle[Seleção de (Id Filial Pfj)];LookUpQuery[executeLookUpTbcFilialRateioItem];LookUpFinalize[finalizeLookUpTbcFilialRateioItem];LookUpDisplayColumns[{\"CodigoFilial\" : \"Código Filial\", \"NomeFilial\" : \"Filial\", \"IdFilialPfj\" : \"Filial\"}];LookUpColumns[{\"CodigoFilial\" : true, \"NomeFilial\" : true, \"IdFilialPfj\" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField( LookUpInfo = "Int32#IdFilialPfj#true##12:0##Filial#3#false##::LookUpTbcFilialRateioItem##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#IdFilialPfjMatrizContabil[IdFilialPfjMatrizContabil]##true#false" , EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.TBC_FILIAL.ID_FILIAL_PFJ" , IsSuggestion = false   )]
        public int IdFilialPfj
        {
            get
            {
                return this._IdFilialPfj;
            }
            set
            {
                if ((this._IdFilialPfj != value))
                {
                    this.ValidateProperty("IdFilialPfj", value);
                    this.RaiseDataMemberChanging("IdFilialPfj");
                    this._IdFilialPfj = value;
                    this.RaiseDataMemberChanged("IdFilialPfj");
                }
            }
        }
        
        // Link to the parent item, and the only nullable foreign key in this entity. The
        // Association on LnfNotaFiscalItemEntrada joins on this property, and LoadParent filters
        // by it.
        [DataMember(Name="IdNotaFiscalItemEntrada", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Nota Fiscal Item Entrada", Description="", Order=9, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA];IsMeasure[false]")]
        [BeltaroPublicationField( LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA" , IsSuggestion = false   )]
        public Nullable<long> IdNotaFiscalItemEntrada
        {
            get
            {
                return this._IdNotaFiscalItemEntrada;
            }
            set
            {
                // Lifted comparison on Nullable<long>: null against null counts as equal, and null
                // against a number counts as different. Clearing the link therefore raises the
                // changing and changed events once.
                if ((this._IdNotaFiscalItemEntrada != value))
                {
                    this.ValidateProperty("IdNotaFiscalItemEntrada", value);
                    this.RaiseDataMemberChanging("IdNotaFiscalItemEntrada");
                    this._IdNotaFiscalItemEntrada = value;
                    this.RaiseDataMemberChanged("IdNotaFiscalItemEntrada");
                }
            }
        }
        
        // Primary key, marked with Key here and with IsKey in the metadata; its FunctionalPoint
        // flags it as automatically sequenced. TemporaryIdNotaFiscalItemRateio copies its value
        // from this property.
        [DataMember(IsRequired=true, Name="IdNotaFiscalItemRateio", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Key()]
        [Editable(true)]
        [Display(Name="Id Nota Fiscal Item Rateio", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.ID_NOTA_FISCAL_ITEM_RATEIO];IsMeasure[false]")]
        [BeltaroPublicationField( LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.ID_NOTA_FISCAL_ITEM_RATEIO" , IsSuggestion = false   )]
        public long IdNotaFiscalItemRateio
        {
            get
            {
                return this._IdNotaFiscalItemRateio;
            }
            set
            {
                // Changing the key here does not update TemporaryIdNotaFiscalItemRateio once that
                // field holds a value ObjectExtension.IsNullOrEmpty accepts.
                if ((this._IdNotaFiscalItemRateio != value))
                {
                    this.ValidateProperty("IdNotaFiscalItemRateio", value);
                    this.RaiseDataMemberChanging("IdNotaFiscalItemRateio");
                    this._IdNotaFiscalItemRateio = value;
                    this.RaiseDataMemberChanged("IdNotaFiscalItemRateio");
                }
            }
        }
        
        // Branch name of up to 60 characters, optional and shown as Filial. It is filled through
        // the branch lookup and has no column map in this table.
        [DataMember(Name="NomeFilial", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroStringLength(60)]
        [Editable(true)]
        [Display(Name="Filial", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilialRateioItem];LookUpTitle[Seleção de (Filial)];LookUpQuery[executeLookUpTbcFilialRateioItem];LookUpFinalize[finalizeLookUpTbcFilialRateioItem];LookUpDisplayColumns[{\"CodigoFilial\" : \"Código Filial\", \"NomeFilial\" : \"Filial\", \"IdFilialPfj\" : \"Filial\"}];LookUpColumns[{\"CodigoFilial\" : true, \"NomeFilial\" : true, \"IdFilialPfj\" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.TBC_FILIAL.NOME_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationField( LookUpInfo = "System.String#NomeFilial#false##60:0##Filial#2#true##::LookUpTbcFilialRateioItem##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#IdFilialPfjMatrizContabil[IdFilialPfjMatrizContabil]##true#false" , EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.TBC_FILIAL.NOME_FILIAL" , IsSuggestion = false   )]
        public string NomeFilial
        {
            get
            {
                return this._NomeFilial;
            }
            set
            {
                if ((this._NomeFilial != value))
                {
                    this.ValidateProperty("NomeFilial", value);
                    this.RaiseDataMemberChanging("NomeFilial");
                    this._NomeFilial = value;
                    this.RaiseDataMemberChanged("NomeFilial");
                }
            }
        }
        
        // Percentage share with two decimals, formatted N2. Neither this setter nor
        // ValorRateioItem's recalculates the other, so a caller that changes one must set the
        // other as well.
        [DataMember(IsRequired=true, Name="PercentualRateioItem", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="% de Rateio", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfNotaFiscalItemRateio];LookUpTitle[Seleção de (% de Rateio)];LookUpQuery[executeLookUpLnfNotaFiscalItemRateio];LookUpFinalize[finalizeLookUpLnfNotaFiscalItemRateio];LookUpDisplayColumns[{\"DataCompetencia\" : \"Data de Competência\", \"PercRateio\" : \"Percentual\", \"ValorRateio\" : \"Valor\"}];LookUpColumns[{\"DataCompetencia\" : true, \"PercRateio\" : true, \"ValorRateio\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.PERCENTUAL_RATEIO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField( LookUpInfo = "System.Decimal#PercRateio#false##15:2##Percentual#11#true##::LookUpLnfNotaFiscalItemRateio#Beltaro.Adm.Fin.Apoio.BV.SPA/GeraRateio#true#false##LNF_NOTA_FISCAL_ITEM_RATEIO#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#CodigoFilial,IdFilialPfj,NomeFilial[CodigoFilial,IdFilialPfj,NomeFilial]##true#false" , EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.PERCENTUAL_RATEIO_ITEM" , IsSuggestion = false   )]
        public decimal PercentualRateioItem
        {
            get
            {
                return this._PercentualRateioItem;
            }
            set
            {
                if ((this._PercentualRateioItem != value))
                {
                    this.ValidateProperty("PercentualRateioItem", value);
                    this.RaiseDataMemberChanging("PercentualRateioItem");
                    this._PercentualRateioItem = value;
                    this.RaiseDataMemberChanged("PercentualRateioItem");
                }
            }
        }
        
        // Value of the share with two decimals, formatted N2, mapped to VALOR_RATEIO_ITEM. It is
        // stored as given, with no check against PercentualRateioItem or the parent item.
        [DataMember(IsRequired=true, Name="ValorRateioItem", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Valor do Rateio", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfNotaFiscalItemRateio];LookUpTitle[Seleção de (Valor do Rateio)];LookUpQuery[executeLookUpLnfNotaFiscalItemRateio];LookUpFinalize[finalizeLookUpLnfNotaFiscalItemRateio];LookUpDisplayColumns[{\"DataCompetencia\" : \"Data de Competência\", \"PercRateio\" : \"Percentual\", \"ValorRateio\" : \"Valor\"}];LookUpColumns[{\"DataCompetencia\" : true, \"PercRateio\" : true, \"ValorRateio\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.VALOR_RATEIO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField( LookUpInfo = "System.Decimal#ValorRateio#false##15:2##Valor#12#true##::LookUpLnfNotaFiscalItemRateio#Beltaro.Adm.Fin.Apoio.BV.SPA/GeraRateio#true#false##LNF_NOTA_FISCAL_ITEM_RATEIO#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#CodigoFilial,IdFilialPfj,NomeFilial[CodigoFilial,IdFilialPfj,NomeFilial]##true#false" , EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.VALOR_RATEIO_ITEM" , IsSuggestion = false   )]
        public decimal ValorRateioItem
        {
            get
            {
                return this._ValorRateioItem;
            }
            set
            {
                if ((this._ValorRateioItem != value))
                {
                    this.ValidateProperty("ValorRateioItem", value);
                    this.RaiseDataMemberChanging("ValorRateioItem");
                    this._ValorRateioItem = value;
                    this.RaiseDataMemberChanged("ValorRateioItem");
                }
            }
        }
        
        // Key named as TemporaryKeyName in the class FunctionalPoint. It carries no
        // FunctionalPoint or publication attribute of its own, has no column map, and is not
        // marked IsRequired.
        [DataMember(Name="TemporaryIdNotaFiscalItemRateio", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Nota Fiscal Item Rateio (Tmp)", Description="Temporary Key", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
        public long TemporaryIdNotaFiscalItemRateio
        {
            get
            {
                // Lazy fill: when ObjectExtension.IsNullOrEmpty treats the stored long as empty,
                // the current IdNotaFiscalItemRateio is copied in, so reading this property can
                // change the field. Once a value has been copied, later changes to
                // IdNotaFiscalItemRateio no longer reach this property.
                if (ObjectExtension.IsNullOrEmpty(this._TemporaryIdNotaFiscalItemRateio))
                    this._TemporaryIdNotaFiscalItemRateio = this.IdNotaFiscalItemRateio;
                return this._TemporaryIdNotaFiscalItemRateio;
            }
            set
            {
                // Assigns the field directly, without ValidateProperty or any change event, so
                // bound listeners are not told of updates to this value.
                if ((this._TemporaryIdNotaFiscalItemRateio != value))
                    this._TemporaryIdNotaFiscalItemRateio = value;
            }
        }
        
        // Navigation to the parent item, joined on IdNotaFiscalItemEntrada on both sides with
        // IsForeignKey set. Include marks the association for transfer with the row, and Display
        // keeps it out of generated fields.
        [DataMember(Name="LnfNotaFiscalItemEntrada", EmitDefaultValue=true)]
        [Include()]
        [Display(AutoGenerateField=false)]
        [XmlIgnore()]
        [SoapIgnore()]
        [Association("FK_LnfNotaFiscalItemEntrada_LnfNotaFiscalItemRateio", "IdNotaFiscalItemEntrada", "IdNotaFiscalItemEntrada", IsForeignKey=true)]
        [XmlAttribute()]
        public LnfNotaFiscalItemEntrada LnfNotaFiscalItemEntrada
        {
            get
            {
                return this._LnfNotaFiscalItemEntrada;
            }
            set
            {
                // Compares with != on the object. Unlike the data properties, this setter skips
                // ValidateProperty and raises only RaisePropertyChanged. Setting it leaves
                // IdNotaFiscalItemEntrada unchanged.
                if ((this._LnfNotaFiscalItemEntrada != value))
                {
                    this._LnfNotaFiscalItemEntrada = value;
                    this.RaisePropertyChanged("LnfNotaFiscalItemEntrada");
                }
            }
        }
        
        // Extends the base metadata list with the table mapping for this entity. It finds or
        // creates the entry for BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_RATEIO, then appends
        // one property map for each stored property. The maps are added on every call, on top of
        // whatever PropertiesMap the found entry already holds.
        public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            Beltaro.Data.EdmEntityMetaData small;
            List<Beltaro.Data.EdmEntityMetaData> retList = base.CreateMetaDataMaps();
           
            // Matches the exact, case-sensitive QualifiedEntitySetName. If the base list holds
            // more than one matching entry, FirstOrDefault takes the first.
            small = retList.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_RATEIO").FirstOrDefault();

            // When the base list has no entry for this set, a new one is built with CheckExistence
            // false and the LNF_NOTA_FISCAL_ITEM_RATEIO model type. It is added to the returned
            // list so the maps appended below reach the caller.
            if (small == null)
            { 
                small = new Beltaro.Data.EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_ITEM_RATEIO),
                    QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_RATEIO"            
                };

                retList.Add(small);
            }
    
            #region "LNF_NOTA_FISCAL_ITEM_RATEIO"

            // The first three maps cover plain columns of this table. Source is the entity
            // property and Target the column, while QualifiedEntitySetName and
            // RelationPropertyName both name this table. These maps leave TargetKeyName unset.
            small.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                EdmKey = @"LNF_NOTA_FISCAL_ITEM_RATEIO.DATA_COMPETENCIA",
                Source = "DataCompetencia",
                Target = "DATA_COMPETENCIA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_RATEIO",
                RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_RATEIO"
            });
            small.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                EdmKey = @"LNF_NOTA_FISCAL_ITEM_RATEIO.VALOR_RATEIO_ITEM",
                Source = "ValorRateioItem",
                Target = "VALOR_RATEIO_ITEM",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_RATEIO",
                RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_RATEIO"
            });
            small.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                EdmKey = @"LNF_NOTA_FISCAL_ITEM_RATEIO.PERCENTUAL_RATEIO_ITEM",
                Source = "PercentualRateioItem",
                Target = "PERCENTUAL_RATEIO_ITEM",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_RATEIO",
                RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_RATEIO"
            });
            // Foreign-key maps set IsFK and name the referenced set in QualifiedEntitySetName and
            // RelationPropertyName, while Target stays the column in this table. Here IdFilialPfj
            // goes to ID_FILIAL_PFJ, referring to TBC_FILIAL.
            small.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                EdmKey = @"LNF_NOTA_FISCAL_ITEM_RATEIO.TBC_FILIAL.ID_FILIAL_PFJ",
                Source = "IdFilialPfj",
                Target = "ID_FILIAL_PFJ",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroAdministrativo.TBC_FILIAL",
                RelationPropertyName = "TBC_FILIAL"
            });
            // The only map with IsKey true; it pairs IdNotaFiscalItemRateio with
            // ID_NOTA_FISCAL_ITEM_RATEIO, the same key the class PrimaryKeys names.
            small.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                EdmKey = @"LNF_NOTA_FISCAL_ITEM_RATEIO.ID_NOTA_FISCAL_ITEM_RATEIO",
                Source = "IdNotaFiscalItemRateio",
                Target = "ID_NOTA_FISCAL_ITEM_RATEIO",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_RATEIO",
                RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_RATEIO"
            });
            // Same foreign-key pattern: IdContaFinanceira to ID_CONTA_FINANCEIRA, referring to
            // FIN_CONTA.
            small.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                EdmKey = @"LNF_NOTA_FISCAL_ITEM_RATEIO.FIN_CONTA.ID_CONTA_FINANCEIRA",
                Source = "IdContaFinanceira",
                Target = "ID_CONTA_FINANCEIRA",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroAdministrativo.FIN_CONTA",
                RelationPropertyName = "FIN_CONTA"
            });
            // Same foreign-key pattern: IdCentroResultado to ID_CENTRO_RESULTADO, referring to
            // CTB_CENTRO_RESULTADO.
            small.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                EdmKey = @"LNF_NOTA_FISCAL_ITEM_RATEIO.CTB_CENTRO_RESULTADO.ID_CENTRO_RESULTADO",
                Source = "IdCentroResultado",
                Target = "ID_CENTRO_RESULTADO",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroAdministrativo.CTB_CENTRO_RESULTADO",
                RelationPropertyName = "CTB_CENTRO_RESULTADO"
            });
            // The parent link, the eighth and last map. The six code, description and name
            // properties have no map in this list.
            small.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                EdmKey = @"LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA",
                Source = "IdNotaFiscalItemEntrada",
                Target = "ID_NOTA_FISCAL_ITEM_ENTRADA",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA",
                RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA"
            });
            #endregion
    
            // Returns the base list, which now includes the entry for this table, whether it was
            // found or newly added, with the eight maps appended.
            return retList;
        }
    }
}
