/*
 * Holds one store opening-hours row (weekday, start time, end time, its own key and the store id)
 * together with a large set of properties whose EdmKey paths run through LJV_LOJA and the tables
 * linked to it. The class is a serializable data-contract entity built on Entity. Every property
 * except TipoLogradouroName uses the same setter sequence: compare with the backing field, then,
 * only on a real change, call ValidateProperty, raise the changing notification, write the field
 * and raise the changed notification. CreateMetaDataMaps adds property maps to the base metadata
 * list for the five opening-hours columns only, with IdLojaHorario as key and IdLoja as the
 * foreign key to LJV_LOJA. TipoLogradouroName is a label recomputed on each read by looking
 * TipoLogradouro up in the LxTipoLogradouro domain values.
 */
namespace Beltaro.Operacional.CadastroBase.BV.Loja
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

	/// <summary>
	/// Entidade resultante da consulta da composição
	/// <br/>
	/// Composição: Consulta do Horário de Funcionamento da Loja.
	/// <br/><br/>
	/// Para cada uma das Lojas selecionadas faz a consulta os Horários.
	/// </summary>
	#region FunctionalPointAttribute

	[Serializable]
	[FunctionalPoint(
	  ClassDescription = " ",
      DisplayName = "Horário de funcionamento",
      SizeGridConfigurations = "",
      ReplicationKey = "",
      CompositionHierarchy = "",

	  // >>>>>>>>>>>>>>>>>>>>> PARAMETROS OLAP <<<<<<<<<<<<<<<<<<<<<<
      IsOlap = false, // EXPOSIÇÃO COMO CUBO OLAP
      OlapCatalogName = "", // CATALOGO PARA EXPOSIÇÃO COMO CUBO OLAP
      CubeName = "", // NOME DO CUBO NO CONTEXTO DO CATALOGO OLAP
      IsAggregationView = false, // VIEW UTILIZADA COMO AGREGADORA - VERSÃO OLAP
      ForceAggregationPaging = false, // FORÇAR PAGINAÇÃO PARA AGREGAÇÃO OLAP - Paliativo para exceção genérica
      HasLocalResultEntityAdapters = false, // DEFINE SE EXISTE ADAPTER PARA CONVERSÃO DE DATA DELIVERY REQUEST PARA ENTIDADE OU ENTIDADE PARA TRANSFERENCIA

      TemporaryKeyName = "IdLojaHorario",
      ReadOnly = false,

      Entities = "LJV_LOJA_HORARIO:IdLojaHorario",
      SubQueryInfo = "Select 1 From #ParentAlias#.LJV_LOJA_HORARIO_LISTA as #Alias#",
      EdmEntityName = "LJV_LOJA_HORARIO",
      EntityRelations = "LJV_LOJA(LJV_LOJA)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LJV_LOJA_AGRUPAMENTO(LJV_LOJA_AGRUPAMENTO)#LJV_LOJA_AGRUPAMENTO1(LJV_LOJA_AGRUPAMENTO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)",
      EdmParentEntityName = "LJV_LOJA",

      IsIQueryable = true
    )]
    
    #endregion
    [DataContract(Name = "LjvLojaHorario", IsReference = false)]
    public class LjvLojaHorarioParentComposition : Entity
    {
		#region FIELDS

        // Backing fields for the opening-hours row itself; their EdmKeys begin with
        // LJV_LOJA_HORARIO, and they are the only fields CreateMetaDataMaps maps. As value types
        // they hold 0 or DateTime.MinValue on a new instance, so a setter call that assigns those
        // same values raises no notification.
        private byte _DiaFuncionamento;
        // _HoraFim and _HoraInicio store full DateTime values although their attributes ask for a
        // "time" display format, so the date part still takes part in every equality check their
        // setters make.
        private DateTime _HoraFim;
        private DateTime _HoraInicio;
        // Foreign key to the parent store; the map CreateMetaDataMaps builds for it has IsFK set
        // and names the BeltaroOperacional.LJV_LOJA entity set.
        private int _IdLoja;
        // Entity key: the IdLojaHorario property carries [Key], its metadata map has IsKey set,
        // and the class attribute names it as TemporaryKeyName.
        private int _IdLojaHorario;
		
		//FK
		private Nullable<int> _AreaM2;
        // The reference-typed fields from here on start as null on a new instance; their setters
        // compare with the string != operator, which checks content, so null and an empty string
        // count as different values while two separate strings with the same text count as equal.
        private string _Bairro;
        private string _Cep;
        private string _Cidade;
        private string _CodBandeiraRede;
        private string _CodCanalVenda;
        private string _CodDeposito;
        private string _CodigoCondPagto;
        private string _CodigoPfj;
        private string _CodLoja;
        private string _CodRegiaoComercial;
        private string _CodTabelaPreco;
        private string _Complemento;
        // Nullable DateTime fields start with no value; the lifted != operator treats two nulls as
        // equal, so clearing a date that is already empty raises nothing.
        private Nullable<System.DateTime> _DataAbertura;
        // _DataAtualizacao and _DataCadastro are plain DateTime fields and hold DateTime.MinValue
        // on a new instance; the DefaultValue text in their attributes is attribute data only and
        // nothing in this class applies it.
        private System.DateTime _DataAtualizacao;
        private System.DateTime _DataCadastro;
        private Nullable<System.DateTime> _DataFechamento;
        private Nullable<System.DateTime> _DataInativacao;
        private Nullable<System.DateTime> _DataReativacao;
        private string _Ddd;
        private string _DescBandeiraRede;
        private string _DescCanalVenda;
        private string _DescCondicaoPgto;
        private string _DescDeposito;
        private string _DescGrupoEconomico;
        private string _DescGrupoEconomicoFilial;
        private string _DescLoja;
        private string _DescLojaAgrupamento;
        private string _DescLojaAgrupamentoSortimento;
        private string _DescOperacaoFinalidadePrincipal;
        private string _DescPais;
        private string _DescRegiaoComercial;
        private string _DescTabelaPreco;
        private string _DescUf;
        // The six factor fields are nullable bytes, so each holds null or a value from 0 to 255;
        // their setters widen both sides to Nullable<int> before comparing, which keeps every byte
        // value intact and does not alter the outcome.
        private Nullable<byte> _FatorE;
        private Nullable<byte> _FatorF;
        private Nullable<byte> _FatorP;
        private Nullable<byte> _FatorQ;
        private Nullable<byte> _FatorS;
        private Nullable<byte> _FatorW;
        // Plain bool fields start as false, so assigning false on a fresh instance is not reported
        // as a change; _IndicaOperacaoLoja further down is the only nullable bool and can also
        // hold null.
        private bool _GerarPrecosInclusao;
        private Nullable<int> _IdBandeiraRede;
        private Nullable<int> _IdCep;
        private Nullable<int> _IdCondicaoPagamento;
        // _IdFilialPfj, _IdGpecon, _IdGpeconFilial, _IdLjvCanalVenda and _IdLojaOrigem are
        // non-nullable ints, so they cannot represent an absent link; a new instance holds 0 in
        // each.
        private int _IdFilialPfj;
        private Nullable<int> _IdFilialPfjDeposito;
        private int _IdGpecon;
        private int _IdGpeconFilial;
        private int _IdLjvCanalVenda;
        private Nullable<int> _IdLojaAgrupamento;
        private Nullable<int> _IdLojaAgrupamentoSortimento;
        private int _IdLojaOrigem;
        private Nullable<int> _IdMunicipio;
        private Nullable<int> _IdOperacaoFinalidadePrincipal;
        // _IdPais, _IdRegimeTributario and _IdUf are nullable shorts; their setters widen to
        // Nullable<int> for the comparison, which preserves every short value, negative ones
        // included.
        private Nullable<short> _IdPais;
        private Nullable<int> _IdRegiaoComercial;
        private Nullable<short> _IdRegimeTributario;
        private Nullable<int> _IdStkDeposito;
        private Nullable<int> _IdTabPreco;
        private Nullable<short> _IdUf;
        private bool _InativoLoja;
        private bool _IndicaEcommerce;
        private bool _IndicaFranquia;
        private Nullable<bool> _IndicaOperacaoLoja;
        private bool _IndicaSomenteCrm;
        // Latitude and longitude are nullable decimals; decimal equality ignores trailing zeros,
        // so their setters treat 1.5 and 1.50 as the same value and keep whichever scale was
        // stored first.
        private Nullable<decimal> _Latitude;
        private string _Logradouro;
        private Nullable<decimal> _Longitude;
        private string _NomeFantasiaApelido;
        private string _Numero;
        private string _Telefone;
        private string _TipoLogradouro;
		
		//UI FIELD
        private string _tipoLogradouroName;

		#endregion

		#region PROPERTIES

        /// <summary>
        /// Dia Funcionamento
        /// <br/>
        /// Define o dia da semana que a loja funciona
        /// </summary>
        [DataMember(IsRequired = true, Name = "DiaFuncionamento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Dia Funcionamento", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(Precision = "3:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = false, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.NumericTextBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = false, FilterDataKey = "LJV_LOJA_HORARIO.DIA_FUNCIONAMENTO", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA_HORARIO.DIA_FUNCIONAMENTO")]
        public byte DiaFuncionamento
        {
            // Returns the stored weekday number unchanged; nothing here maps it to a day name or
            // limits it to seven values, so the byte range 0 to 255 is the only bound the type
            // gives.
            get
            {
                return this._DiaFuncionamento;
            }
            set
            {
                // Equal values return at once, so reassigning the current day calls neither
                // ValidateProperty nor the notifications. Example: a new instance holds 0, so
                // setting 0 does nothing, while setting 3 runs the full sequence below.
                if (this._DiaFuncionamento != value)
                {
                    // Validation runs before anything is changed: if ValidateProperty throws,
                    // control leaves the setter before the changing notification and the write, so
                    // the field keeps its old value and no handler hears about the attempt.
                    this.ValidateProperty("DiaFuncionamento", value);
                    // The changing notification fires while the field still holds the old value
                    // and the changed notification only after the write, so handlers of the first
                    // see the state before and handlers of the second the state after.
                    this.RaiseDataMemberChanging("DiaFuncionamento");
                    this._DiaFuncionamento = value;
                    // Each call passes the property name as a literal string; the name must match
                    // the property exactly, or validation and notifications would refer to a
                    // member that does not exist. DataContractSerializer also writes DataMember
                    // properties through their setters, so deserializing a non-default value runs
                    // this same sequence.
                    this.RaiseDataMemberChanged("DiaFuncionamento");
                }
            }
        }

        /// <summary>
        /// Hora Fim
        /// <br />
        /// Define o fim do horário de funcionamento da loja
        /// </summary>
        [DataMember(IsRequired = true, Name = "HoraFim", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Hora Fim", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(Precision = "10:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = false, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "Convert.ToDateTime(\"01/01/1900 \" + DateTime.Now.ToShortTimeString())", DataFormatString = "time", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.DateTimeTextBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = false, FilterDataKey = "LJV_LOJA_HORARIO.HORA_FIM", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA_HORARIO.HORA_FIM")]
        public DateTime HoraFim
        {
            // Returns the full stored DateTime, date part included, even though only the time of
            // day is meant for display.
            get
            {
                return this._HoraFim;
            }
            set
            {
                // DateTime != compares the tick count only, so two values with the same time of
                // day on different calendar days count as a change, while two values that differ
                // only in Kind count as equal and are ignored.
                if (this._HoraFim != value)
                {
                    // This setter does not compare HoraFim with HoraInicio, so any ordering of the
                    // two times is accepted here unless ValidateProperty rejects it.
                    this.ValidateProperty("HoraFim", value);
                    this.RaiseDataMemberChanging("HoraFim");
                    // The write sits between the two notifications; moving it above
                    // RaiseDataMemberChanging would let changing handlers see the new end time too
                    // early.
                    this._HoraFim = value;
                    this.RaiseDataMemberChanged("HoraFim");
                }
            }
        }
		
        /// <summary>
        /// Hora Inicio
        /// <br />
        /// Define o inicio do horário de funcionamento da loja
        /// </summary>
        [DataMember(IsRequired = true, Name = "HoraInicio", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Hora Início", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(Precision = "10:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = false, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "Convert.ToDateTime(\"01/01/1900 \" + DateTime.Now.ToShortTimeString())", DataFormatString = "time", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.DateTimeTextBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = false, FilterDataKey = "LJV_LOJA_HORARIO.HORA_INICIO", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA_HORARIO.HORA_INICIO")]
        public DateTime HoraInicio
        {
            // Returns the stored start time with its date part, the same way HoraFim does for the
            // end time.
            get
            {
                return this._HoraInicio;
            }
            set
            {
                // Example: stored 08:00 and new 08:00 on the same day return early; stored 08:00
                // and new 08:30 pass the check and run validation and both notifications.
                if (this._HoraInicio != value)
                {
                    this.ValidateProperty("HoraInicio", value);
                    this.RaiseDataMemberChanging("HoraInicio");
                    // The field is written only after validation has passed and the changing
                    // notification has fired, which keeps the old start time visible to changing
                    // handlers.
                    this._HoraInicio = value;
                    this.RaiseDataMemberChanged("HoraInicio");
                }
            }
        }
		
        /// <summary>
        /// Id Loja
        /// <br />
        /// Define a loja
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Id Loja", Description = @"", Order = 24, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(Precision = "12:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = false, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.LookUpTextBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = false, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.ID_LOJA", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA_HORARIO.LJV_LOJA.ID_LOJA")]
        public int IdLoja
        {
            // Returns the parent store id; CreateMetaDataMaps maps this property by its name,
            // IdLoja, as Source for the ID_LOJA target column.
            get
            {
                return this._IdLoja;
            }
            set
            {
                // Plain int comparison: a new instance holds 0, so only a non-zero store id
                // registers as a change on a fresh object.
                if (this._IdLoja != value)
                {
                    this.ValidateProperty("IdLoja", value);
                    // Listeners hear about the store change before the id is replaced, so they can
                    // still read the previous IdLoja during the changing notification.
                    this.RaiseDataMemberChanging("IdLoja");
                    this._IdLoja = value;
                    this.RaiseDataMemberChanged("IdLoja");
                }
            }
        }
		
        /// <summary>
        /// Id Loja Horario
        /// <br />
        /// Define o id da loja horario
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdLojaHorario", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Id Loja Horario", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [Key()]
        [FunctionalPoint(Precision = "12:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = true, IsNull = false, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.NumericTextBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = false, FilterDataKey = "LJV_LOJA_HORARIO.ID_LOJA_HORARIO", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA_HORARIO.ID_LOJA_HORARIO")]
        public int IdLojaHorario
        {
            // Returns the key value that the [Key] attribute and the IsKey map in
            // CreateMetaDataMaps both point to, mapped to column ID_LOJA_HORARIO.
            get
            {
                return this._IdLojaHorario;
            }
            set
            {
                // Changing the key passes through the same guard as any other property; nothing in
                // this setter refuses edits once a key has been set.
                if (this._IdLojaHorario != value)
                {
                    this.ValidateProperty("IdLojaHorario", value);
                    this.RaiseDataMemberChanging("IdLojaHorario");
                    // Writing the key directly after the changing notification keeps it in step
                    // with the other properties, which follow the same order.
                    this._IdLojaHorario = value;
                    this.RaiseDataMemberChanged("IdLojaHorario");
                }
            }
        }

		//FK
        /// <summary>
        /// Área Loja em m²
        /// </summary>
        [DataMember(Name = "AreaM2", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Área M²", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(Precision = "10:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.NumericTextBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.AREA_M2", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.AREA_M2")]
        public Nullable<int> AreaM2
        {
            // Returns the stored area, which may be null when no area is recorded.
            get
            {
                return this._AreaM2;
            }
            set
            {

                // Both the stored and the incoming value are held as Nullable<int> locals so the
                // test below can look at their values and their HasValue flags separately.
                Nullable<int> currentValue = this._AreaM2;
                Nullable<int> newValue = value;
                // A change is counted when the values differ or when exactly one side is null.
                // Traces: null to 0 gives 0 == 0 but HasValue false against true, so a change; 120
                // to 120 matches on both parts, so no change; 120 to null gives 120 against 0, a
                // change. Comparing values alone would miss the null-to-0 case.
                if ((currentValue.GetValueOrDefault() != newValue.GetValueOrDefault()) || (currentValue.HasValue != newValue.HasValue))
                {
                    this.ValidateProperty("AreaM2", value);
                    this.RaiseDataMemberChanging("AreaM2");
                    // The field is replaced only after validation and the changing notification,
                    // matching the order used by every other property in the class.
                    this._AreaM2 = value;
                    this.RaiseDataMemberChanged("AreaM2");
                }
            }
        }

        /// <summary>
        /// Bairro da Loja
        /// </summary>
        [DataMember(Name = "Bairro", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Bairro", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [BeltaroStringLength(100)]
        [FunctionalPoint(Precision = "100:0", IsEditable = false, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.TextBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.BAIRRO", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.BAIRRO")]
        public string Bairro
        {
            // Returns the neighbourhood text as stored; the value corresponds to EdmKey
            // LJV_LOJA.BAIRRO on the parent store.
            get
            {
                return this._Bairro;
            }
            set
            {
                // The setter itself neither trims nor shortens the text, so a string longer than
                // the BeltaroStringLength(100) limit reaches ValidateProperty unchanged.
                if (this._Bairro != value)
                {
                    // Validation receives the raw incoming value, not the stored one, so checks
                    // see exactly what the caller passed.
                    this.ValidateProperty("Bairro", value);
                    this.RaiseDataMemberChanging("Bairro");
                    this._Bairro = value;
                    this.RaiseDataMemberChanged("Bairro");
                }
            }
        }

        /// <summary>
        /// Cep da Loja
        /// </summary>
        [DataMember(Name = "Cep", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"CEP", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [BeltaroStringLength(9)]
        [FunctionalPoint(Precision = "9:0", IsEditable = false, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.TextBox, ConnectedField = "", Mask = @"#####-###", MaskType = MaskTypes.Standard, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.CEP", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.CEP")]
        public string Cep
        {
            // Returns the postal code string, which maps to LJV_LOJA.CEP.
            get
            {
                return this._Cep;
            }
            set
            {
                // The declared mask #####-### is five digits, a hyphen and three digits, which
                // adds up to the 9 characters of BeltaroStringLength(9); the setter compares text
                // only, so "12345678" and "12345-678" count as different values.
                if (this._Cep != value)
                {
                    this.ValidateProperty("Cep", value);
                    this.RaiseDataMemberChanging("Cep");
                    this._Cep = value;
                    this.RaiseDataMemberChanged("Cep");
                }
            }
        }

        /// <summary>
        /// Cidade da Loja
        /// </summary>
        [DataMember(Name = "Cidade", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Cidade", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [BeltaroStringLength(100)]
        [FunctionalPoint(Precision = "100:0", IsEditable = false, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.TextBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.CIDADE", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.CIDADE")]
        public string Cidade
        {
            // Returns the city text, taken from LJV_LOJA.CIDADE directly rather than through the
            // branch record that IdMunicipio follows.
            get
            {
                return this._Cidade;
            }
            set
            {
                // Content comparison: assigning the same city text again raises nothing, while a
                // different letter case counts as a change because string != is ordinal.
                if (this._Cidade != value)
                {
                    this.ValidateProperty("Cidade", value);
                    this.RaiseDataMemberChanging("Cidade");
                    this._Cidade = value;
                    this.RaiseDataMemberChanged("Cidade");
                }
            }
        }

        /// <summary>
        /// Código Bandeira / Rede
        /// </summary>
        [DataMember(Name = "CodBandeiraRede", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Código Bandeira / Rede", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [BeltaroStringLength(25)]
        [FunctionalPoint(Precision = "25:0", IsEditable = false, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.LookUpTextBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE")]
        public string CodBandeiraRede
        {
            // Returns the code whose EdmKey runs from LJV_LOJA through TBC_BANDEIRA_REDE to
            // COD_BANDEIRA_REDE.
            get
            {
                return this._CodBandeiraRede;
            }
            set
            {
                // Length is declared as 25 characters; the setter does not check it, so any limit
                // depends on ValidateProperty.
                if (this._CodBandeiraRede != value)
                {
                    this.ValidateProperty("CodBandeiraRede", value);
                    this.RaiseDataMemberChanging("CodBandeiraRede");
                    this._CodBandeiraRede = value;
                    this.RaiseDataMemberChanged("CodBandeiraRede");
                }
            }
        }

        /// <summary>
        /// Código Canal Venda
        /// </summary>
        [DataMember(IsRequired = true, Name = "CodCanalVenda", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Código Canal Venda", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [BeltaroStringLength(6)]
        [FunctionalPoint(Precision = "6:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = false, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.LookUpTextBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.LJV_CANAL_VENDA.COD_CANAL_VENDA", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.LJV_CANAL_VENDA.COD_CANAL_VENDA")]
        public string CodCanalVenda
        {
            // Returns the sales-channel code reached through LJV_LOJA.LJV_CANAL_VENDA; its
            // DataMember is IsRequired, so a serialized instance must carry it.
            get
            {
                return this._CodCanalVenda;
            }
            set
            {
                // IsRequired on the DataMember affects serialization only; the setter still
                // accepts null, and null to null is not reported as a change.
                if (this._CodCanalVenda != value)
                {
                    this.ValidateProperty("CodCanalVenda", value);
                    this.RaiseDataMemberChanging("CodCanalVenda");
                    this._CodCanalVenda = value;
                    this.RaiseDataMemberChanged("CodCanalVenda");
                }
            }
        }

        /// <summary>
        /// Código do Deposito
        /// </summary>
        [DataMember(Name = "CodDeposito", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Código do Depósito", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [BeltaroStringLength(6)]
        [FunctionalPoint(Precision = "6:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.LookUpTextBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.STK_DEPOSITO.COD_DEPOSITO", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.STK_DEPOSITO.COD_DEPOSITO")]
        public string CodDeposito
        {
            // Returns the code reached through LJV_LOJA.STK_DEPOSITO, the same linked record that
            // IdStkDeposito, DescDeposito and IdFilialPfjDeposito follow.
            get
            {
                return this._CodDeposito;
            }
            set
            {
                // Nothing keeps CodDeposito and IdStkDeposito consistent; each setter updates only
                // its own field.
                if (this._CodDeposito != value)
                {
                    this.ValidateProperty("CodDeposito", value);
                    this.RaiseDataMemberChanging("CodDeposito");
                    this._CodDeposito = value;
                    this.RaiseDataMemberChanged("CodDeposito");
                }
            }
        }

        /// <summary>
        /// Codigo Condição Pagto Padrão
        /// </summary>
        [DataMember(Name = "CodigoCondPagto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Codigo Condição Pagto Compra", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(Precision = "10:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.LookUpTextBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO")]
        public string CodigoCondPagto
        {
            // Returns the code reached through LJV_LOJA.LNF_CONDICAO_PAGAMENTO; unlike most string
            // properties here it declares no BeltaroStringLength.
            get
            {
                return this._CodigoCondPagto;
            }
            set
            {
                // Without a declared length, the only checks on this value come from
                // ValidateProperty.
                if (this._CodigoCondPagto != value)
                {
                    this.ValidateProperty("CodigoCondPagto", value);
                    this.RaiseDataMemberChanging("CodigoCondPagto");
                    this._CodigoCondPagto = value;
                    this.RaiseDataMemberChanged("CodigoCondPagto");
                }
            }
        }

        /// <summary>
        /// Código da Filial Atual
        /// </summary>
        [DataMember(Name = "CodigoPfj", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Código da Filial Atual", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [BeltaroStringLength(18)]
        [FunctionalPoint(Precision = "18:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.LookUpTextBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.TBC_FILIAL.TBC_PFJ.CODIGO_PFJ", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.TBC_FILIAL.TBC_PFJ.CODIGO_PFJ")]
        public string CodigoPfj
        {
            // Returns the code whose EdmKey runs from the store through TBC_FILIAL to
            // TBC_PFJ.CODIGO_PFJ, two links away from LJV_LOJA.
            get
            {
                return this._CodigoPfj;
            }
            set
            {
                // Only this field changes; related branch values such as IdFilialPfj and
                // NomeFantasiaApelido stay as they were.
                if (this._CodigoPfj != value)
                {
                    this.ValidateProperty("CodigoPfj", value);
                    this.RaiseDataMemberChanging("CodigoPfj");
                    this._CodigoPfj = value;
                    this.RaiseDataMemberChanged("CodigoPfj");
                }
            }
        }
		
        /// <summary>
        /// Código da Loja
        /// <br />
        /// Código que será usado para a identificação da loja/filial
        /// </summary>
        [DataMember(IsRequired = true, Name = "CodLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Código da Loja", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint(Precision = "20:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = false, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.TextBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.COD_LOJA", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.COD_LOJA")]
        public string CodLoja
        {
            // Returns the store code from LJV_LOJA.COD_LOJA; its DataMember is IsRequired and its
            // length is declared as 20.
            get
            {
                return this._CodLoja;
            }
            set
            {
                // A new instance holds null, so the first non-null code assigned always counts as
                // a change and raises both notifications.
                if (this._CodLoja != value)
                {
                    this.ValidateProperty("CodLoja", value);
                    this.RaiseDataMemberChanging("CodLoja");
                    this._CodLoja = value;
                    this.RaiseDataMemberChanged("CodLoja");
                }
            }
        }

        /// <summary>
        /// Código Região Comercial
        /// </summary>
        [DataMember(Name = "CodRegiaoComercial", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Código Região Comercial", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [BeltaroStringLength(6)]
        [FunctionalPoint(Precision = "6:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.LookUpTextBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.TBC_REGIAO_COMERCIAL.COD_REGIAO_COMERCIAL", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.TBC_REGIAO_COMERCIAL.COD_REGIAO_COMERCIAL")]
        public string CodRegiaoComercial
        {
            // Returns the code reached through LJV_LOJA.TBC_REGIAO_COMERCIAL, the same record that
            // IdRegiaoComercial and DescRegiaoComercial follow.
            get
            {
                return this._CodRegiaoComercial;
            }
            set
            {
                // The code, id and description of the region are set independently, so a caller
                // that changes one has to set the others to keep them matching.
                if (this._CodRegiaoComercial != value)
                {
                    this.ValidateProperty("CodRegiaoComercial", value);
                    this.RaiseDataMemberChanging("CodRegiaoComercial");
                    this._CodRegiaoComercial = value;
                    this.RaiseDataMemberChanged("CodRegiaoComercial");
                }
            }
        }

        /// <summary>
        /// Código Tabela Preço de Compra
        /// </summary>
        [DataMember(Name = "CodTabelaPreco", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Código Tabela Preço de Compra", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [BeltaroStringLength(15)]
        [FunctionalPoint(Precision = "15:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.LookUpTextBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.PRD_TABELA_PRECO.COD_TABELA_PRECO", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.PRD_TABELA_PRECO.COD_TABELA_PRECO")]
        public string CodTabelaPreco
        {
            // Returns the price-table code reached through LJV_LOJA.PRD_TABELA_PRECO, with a
            // declared length of 15.
            get
            {
                return this._CodTabelaPreco;
            }
            set
            {
                // Content comparison again: reassigning the same code raises nothing, so repeated
                // assignments from a refresh cost only the comparison.
                if (this._CodTabelaPreco != value)
                {
                    this.ValidateProperty("CodTabelaPreco", value);
                    this.RaiseDataMemberChanging("CodTabelaPreco");
                    this._CodTabelaPreco = value;
                    this.RaiseDataMemberChanged("CodTabelaPreco");
                }
            }
        }
		
        /// <summary>
        /// Complemento do Endereço da Loja
        /// </summary>
        [DataMember(Name = "Complemento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Complemento", Description = @"", Order = 6, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [BeltaroStringLength(100)]
        [FunctionalPoint(Precision = "100:0", IsEditable = false, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.TextBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.COMPLEMENTO", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.COMPLEMENTO")]
        public string Complemento
        {
            // Returns the address complement from LJV_LOJA.COMPLEMENTO, declared with a length of
            // 100.
            get
            {
                return this._Complemento;
            }
            set
            {
                // Swapping null for an empty string counts as a change here, so a caller that
                // normalises empty input will trigger notifications once.
                if (this._Complemento != value)
                {
                    this.ValidateProperty("Complemento", value);
                    this.RaiseDataMemberChanging("Complemento");
                    this._Complemento = value;
                    this.RaiseDataMemberChanged("Complemento");
                }
            }
        }

        /// <summary>
        /// Data de Abertura
        /// </summary>
        [DataMember(Name = "DataAbertura", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Abertura", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(Precision = "10:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "d", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.DateTimeTextBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.DATA_ABERTURA", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.DATA_ABERTURA")]
        public Nullable<System.DateTime> DataAbertura
        {
            // Returns the opening date, which may be null; it is displayed with the "d" short-date
            // format.
            get
            {
                return this._DataAbertura;
            }
            set
            {
                // Lifted comparison on DateTime?: null to null is equal, null to a value is a
                // change, and two values compare by ticks, so a different time on the same day
                // still counts as a change.
                if (this._DataAbertura != value)
                {
                    this.ValidateProperty("DataAbertura", value);
                    this.RaiseDataMemberChanging("DataAbertura");
                    this._DataAbertura = value;
                    this.RaiseDataMemberChanged("DataAbertura");
                }
            }
        }
		
        /// <summary>
        /// Data da Atualização do Registro
        /// </summary>
        [DataMember(IsRequired = true, Name = "DataAtualizacao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Atualização", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(Precision = "10:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = false, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "System.DateTime.Now", DataFormatString = "d", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.DateTimeTextBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.DATA_ATUALIZACAO", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.DATA_ATUALIZACAO")]
        public System.DateTime DataAtualizacao
        {
            // Returns the last-update date as stored; a new instance holds DateTime.MinValue until
            // something assigns it.
            get
            {
                return this._DataAtualizacao;
            }
            set
            {
                // Plain DateTime comparison, so the first assignment of any value other than
                // DateTime.MinValue on a fresh object raises both notifications.
                if (this._DataAtualizacao != value)
                {
                    this.ValidateProperty("DataAtualizacao", value);
                    this.RaiseDataMemberChanging("DataAtualizacao");
                    this._DataAtualizacao = value;
                    this.RaiseDataMemberChanged("DataAtualizacao");
                }
            }
        }
		
        /// <summary>
        /// Data de Cadastro do Registro
        /// </summary>
        [DataMember(IsRequired = true, Name = "DataCadastro", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Cadastro", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(Precision = "10:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = false, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "System.DateTime.Now", DataFormatString = "d", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.DateTimeTextBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.DATA_CADASTRO", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.DATA_CADASTRO")]
        public System.DateTime DataCadastro
        {
            // Returns the registration date; like DataAtualizacao it is non-nullable and starts at
            // DateTime.MinValue.
            get
            {
                return this._DataCadastro;
            }
            set
            {
                // The setter places no ordering rule between DataCadastro and DataAtualizacao;
                // each is compared only with its own previous value.
                if (this._DataCadastro != value)
                {
                    this.ValidateProperty("DataCadastro", value);
                    this.RaiseDataMemberChanging("DataCadastro");
                    this._DataCadastro = value;
                    this.RaiseDataMemberChanged("DataCadastro");
                }
            }
        }
		
        /// <summary>
        /// Data de Fechamento
        /// </summary>
        [DataMember(Name = "DataFechamento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Fechamento", Description = @"", Order = 6, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(Precision = "10:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "d", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.DateTimeTextBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.DATA_FECHAMENTO", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.DATA_FECHAMENTO")]
        public Nullable<System.DateTime> DataFechamento
        {
            // Returns the closing date, null when none is recorded.
            get
            {
                return this._DataFechamento;
            }
            set
            {
                // No rule ties DataFechamento to DataAbertura here; a closing date before the
                // opening date passes this setter untouched.
                if (this._DataFechamento != value)
                {
                    this.ValidateProperty("DataFechamento", value);
                    this.RaiseDataMemberChanging("DataFechamento");
                    this._DataFechamento = value;
                    this.RaiseDataMemberChanged("DataFechamento");
                }
            }
        }
		
        /// <summary>
        /// Data de Inativação
        /// </summary>
        [DataMember(Name = "DataInativacao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Inativação", Description = @"", Order = 7, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(Precision = "10:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "d", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.DateTimeTextBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.DATA_INATIVACAO", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.DATA_INATIVACAO")]
        public Nullable<System.DateTime> DataInativacao
        {
            // Returns the inactivation date, null when none is recorded; this setter does not
            // touch InativoLoja.
            get
            {
                return this._DataInativacao;
            }
            set
            {
                // Setting a date does not flip InativoLoja and clearing it does not reset the
                // flag; the two are kept separately.
                if (this._DataInativacao != value)
                {
                    this.ValidateProperty("DataInativacao", value);
                    this.RaiseDataMemberChanging("DataInativacao");
                    this._DataInativacao = value;
                    this.RaiseDataMemberChanged("DataInativacao");
                }
            }
        }

        /// <summary>
        /// Data de Reativação
        /// </summary>
        [DataMember(Name = "DataReativacao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Reativação", Description = @"", Order = 8, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(Precision = "10:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "d", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.DateTimeTextBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.DATA_REATIVACAO", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.DATA_REATIVACAO")]
        public Nullable<System.DateTime> DataReativacao
        {
            // Returns the reactivation date, null when none is recorded.
            get
            {
                return this._DataReativacao;
            }
            set
            {
                // Same lifted comparison as the other nullable dates: assigning null to an
                // already-null field is skipped without validation.
                if (this._DataReativacao != value)
                {
                    this.ValidateProperty("DataReativacao", value);
                    this.RaiseDataMemberChanging("DataReativacao");
                    this._DataReativacao = value;
                    this.RaiseDataMemberChanged("DataReativacao");
                }
            }
        }
		
        /// <summary>
        /// DDD do Telefone da Loja
        /// </summary>
        [DataMember(Name = "Ddd", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"DDD", Description = @"", Order = 13, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [BeltaroStringLength(5)]
        [FunctionalPoint(Precision = "5:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.TextBox, ConnectedField = "", Mask = @"000", MaskType = MaskTypes.Numeric, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.DDD", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.DDD")]
        public string Ddd
        {
            // Returns the area code text from LJV_LOJA.DDD; the mask 000 covers three digits while
            // the declared length allows five characters.
            get
            {
                return this._Ddd;
            }
            set
            {
                // The setter enforces neither the mask nor the length, so "011" and "11" are
                // stored as different values and compared as such.
                if (this._Ddd != value)
                {
                    this.ValidateProperty("Ddd", value);
                    this.RaiseDataMemberChanging("Ddd");
                    this._Ddd = value;
                    this.RaiseDataMemberChanged("Ddd");
                }
            }
        }

        /// <summary>
        /// Descrição da Bandeira / Rede
        /// </summary>
        [DataMember(Name = "DescBandeiraRede", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Bandeira / Rede", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(Precision = "60:0", IsEditable = false, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.LookUpTextBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE")]
        public string DescBandeiraRede
        {
            // Returns the description reached through LJV_LOJA.TBC_BANDEIRA_REDE, declared at 60
            // characters and marked IsEditable = false in its attribute.
            get
            {
                return this._DescBandeiraRede;
            }
            set
            {
                // The attribute flag has no effect here: assignments through this setter go ahead
                // whenever the value differs.
                if (this._DescBandeiraRede != value)
                {
                    this.ValidateProperty("DescBandeiraRede", value);
                    this.RaiseDataMemberChanging("DescBandeiraRede");
                    this._DescBandeiraRede = value;
                    this.RaiseDataMemberChanged("DescBandeiraRede");
                }
            }
        }

        /// <summary>
        /// Descrição do Canal de Venda da Loja
        /// </summary>
        [DataMember(IsRequired = true, Name = "DescCanalVenda", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Canal de Venda", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(Precision = "60:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = false, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.LookUpTextBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.LJV_CANAL_VENDA.DESC_CANAL_VENDA", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.LJV_CANAL_VENDA.DESC_CANAL_VENDA")]
        public string DescCanalVenda
        {
            // Returns the sales-channel description; its DataMember is IsRequired, like
            // CodCanalVenda and IdLjvCanalVenda.
            get
            {
                return this._DescCanalVenda;
            }
            set
            {
                // Changing the description alone leaves the channel code and id untouched.
                if (this._DescCanalVenda != value)
                {
                    this.ValidateProperty("DescCanalVenda", value);
                    this.RaiseDataMemberChanging("DescCanalVenda");
                    this._DescCanalVenda = value;
                    this.RaiseDataMemberChanged("DescCanalVenda");
                }
            }
        }

        /// <summary>
        /// Descrição da Condição de Pagamento de Compra
        /// </summary>
        [DataMember(Name = "DescCondicaoPgto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Descrição Condição Pgto Compra", Description = @"", Order = 6, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(Precision = "60:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.LookUpTextBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO")]
        public string DescCondicaoPgto
        {
            // Returns the payment-condition description; Display sets AutoGenerateField = false,
            // so data-annotation driven UIs leave it out of generated columns.
            get
            {
                return this._DescCondicaoPgto;
            }
            set
            {
                // No length is declared for this property, so the comparison and ValidateProperty
                // are the only gates on the value.
                if (this._DescCondicaoPgto != value)
                {
                    this.ValidateProperty("DescCondicaoPgto", value);
                    this.RaiseDataMemberChanging("DescCondicaoPgto");
                    this._DescCondicaoPgto = value;
                    this.RaiseDataMemberChanged("DescCondicaoPgto");
                }
            }
        }

        /// <summary>
        /// Descrição do deposito
        /// </summary>
        [DataMember(Name = "DescDeposito", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Depósito", Description = @"", Order = 8, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(Precision = "60:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.LookUpTextBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.STK_DEPOSITO.DESC_DEPOSITO", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.STK_DEPOSITO.DESC_DEPOSITO")]
        public string DescDeposito
        {
            // Returns the deposit description reached through LJV_LOJA.STK_DEPOSITO.
            get
            {
                return this._DescDeposito;
            }
            set
            {
                // Reassigning the same description raises nothing; a different description runs
                // validation and both notifications.
                if (this._DescDeposito != value)
                {
                    this.ValidateProperty("DescDeposito", value);
                    this.RaiseDataMemberChanging("DescDeposito");
                    this._DescDeposito = value;
                    this.RaiseDataMemberChanged("DescDeposito");
                }
            }
        }

        /// <summary>
        /// Grupo Econômico
        /// </summary>
        [DataMember(IsRequired = true, Name = "DescGrupoEconomico", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Grupo Econômico", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(Precision = "60:0", IsEditable = false, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = false, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.LookUpTextBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
        public string DescGrupoEconomico
        {
            // Returns the group description reached directly through LJV_LOJA.TBC_GRUPO_ECONOMICO,
            // the direct counterpart of IdGpecon.
            get
            {
                return this._DescGrupoEconomico;
            }
            set
            {
                // Required in the data contract and declared at 60 characters; the setter checks
                // neither and relies on the comparison and ValidateProperty.
                if (this._DescGrupoEconomico != value)
                {
                    this.ValidateProperty("DescGrupoEconomico", value);
                    this.RaiseDataMemberChanging("DescGrupoEconomico");
                    this._DescGrupoEconomico = value;
                    this.RaiseDataMemberChanged("DescGrupoEconomico");
                }
            }
        }

        /// <summary>
        /// Nome do Grupo Econômico
        /// </summary>
        [DataMember(Name = "DescGrupoEconomicoFilial", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Nome do Grupo Econômico", Description = @"", Order = 0, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(Precision = "0", IsEditable = false, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.TextBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.TBC_FILIAL.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.TBC_FILIAL.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
        public string DescGrupoEconomicoFilial
        {
            // Returns the group description reached through
            // LJV_LOJA.TBC_FILIAL.TBC_GRUPO_ECONOMICO, a different route from DescGrupoEconomico,
            // so the two properties can hold different groups.
            get
            {
                return this._DescGrupoEconomicoFilial;
            }
            set
            {
                // Hidden from generated UI by AutoGenerateField = false and declaring no length,
                // it is otherwise set the same way as the other text properties.
                if (this._DescGrupoEconomicoFilial != value)
                {
                    this.ValidateProperty("DescGrupoEconomicoFilial", value);
                    this.RaiseDataMemberChanging("DescGrupoEconomicoFilial");
                    this._DescGrupoEconomicoFilial = value;
                    this.RaiseDataMemberChanged("DescGrupoEconomicoFilial");
                }
            }
        }
		
        /// <summary>
        /// Descrição do Nome da Loja
        /// </summary>
        [DataMember(IsRequired = true, Name = "DescLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Loja", Description = @"", Order = 9, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(Precision = "60:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = false, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.TextBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.DESC_LOJA", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.DESC_LOJA")]
        public string DescLoja
        {
            // Returns the store description from LJV_LOJA.DESC_LOJA, required in the data contract
            // and declared at 60 characters.
            get
            {
                return this._DescLoja;
            }
            set
            {
                // A changed description goes through validation first; a rejected value leaves the
                // old description in place.
                if (this._DescLoja != value)
                {
                    this.ValidateProperty("DescLoja", value);
                    this.RaiseDataMemberChanging("DescLoja");
                    this._DescLoja = value;
                    this.RaiseDataMemberChanged("DescLoja");
                }
            }
        }

        /// <summary>
        /// Descrição do agrupamento de lojas
        /// </summary>
        [DataMember(Name = "DescLojaAgrupamento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Agrupamento Comercial", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(Precision = "60:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.LookUpTextBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.AGRUPAMENTO_COMERCIAL.DESC_LOJA_AGRUPAMENTO", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.AGRUPAMENTO_COMERCIAL.DESC_LOJA_AGRUPAMENTO")]
        public string DescLojaAgrupamento
        {
            // Returns the description reached through the AGRUPAMENTO_COMERCIAL link of LJV_LOJA,
            // paired with IdLojaAgrupamento.
            get
            {
                return this._DescLojaAgrupamento;
            }
            set
            {
                // Same text comparison as the other descriptions; the paired id is not updated
                // here.
                if (this._DescLojaAgrupamento != value)
                {
                    this.ValidateProperty("DescLojaAgrupamento", value);
                    this.RaiseDataMemberChanging("DescLojaAgrupamento");
                    this._DescLojaAgrupamento = value;
                    this.RaiseDataMemberChanged("DescLojaAgrupamento");
                }
            }
        }
		
        /// <summary>
        /// Descrição do agrupamento de lojas
        /// </summary>
        [DataMember(Name = "DescLojaAgrupamentoSortimento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Agrupamento Sortimento", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(Precision = "60:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.LookUpTextBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.AGRUPAMENTO_SORTIMENTO.DESC_LOJA_AGRUPAMENTO", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.AGRUPAMENTO_SORTIMENTO.DESC_LOJA_AGRUPAMENTO")]
        public string DescLojaAgrupamentoSortimento
        {
            // Returns the description reached through the AGRUPAMENTO_SORTIMENTO link, which ends
            // at the same column name as DescLojaAgrupamento but by another route.
            get
            {
                return this._DescLojaAgrupamentoSortimento;
            }
            set
            {
                // Both grouping descriptions share the same column name in their paths, so each
                // must be set through its own property; this setter writes only
                // _DescLojaAgrupamentoSortimento.
                if (this._DescLojaAgrupamentoSortimento != value)
                {
                    this.ValidateProperty("DescLojaAgrupamentoSortimento", value);
                    this.RaiseDataMemberChanging("DescLojaAgrupamentoSortimento");
                    this._DescLojaAgrupamentoSortimento = value;
                    this.RaiseDataMemberChanged("DescLojaAgrupamentoSortimento");
                }
            }
        }

        /// <summary>
        /// Descrição Operação Finalidade para Venda
        /// </summary>
        [DataMember(Name = "DescOperacaoFinalidadePrincipal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Operação Finalidade para Venda", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(Precision = "60:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.LookUpTextBox, ConnectedField = "IdOperacaoFinalidadePrincipal", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE")]
        public string DescOperacaoFinalidadePrincipal
        {
            // Returns the description reached through LJV_LOJA.LCF_OPERACAO_FINALIDADE; its
            // attribute names IdOperacaoFinalidadePrincipal as ConnectedField, but the setter does
            // not touch that property.
            get
            {
                return this._DescOperacaoFinalidadePrincipal;
            }
            set
            {
                // Changing the description leaves IdOperacaoFinalidadePrincipal as it was.
                if (this._DescOperacaoFinalidadePrincipal != value)
                {
                    this.ValidateProperty("DescOperacaoFinalidadePrincipal", value);
                    this.RaiseDataMemberChanging("DescOperacaoFinalidadePrincipal");
                    this._DescOperacaoFinalidadePrincipal = value;
                    this.RaiseDataMemberChanged("DescOperacaoFinalidadePrincipal");
                }
            }
        }
		
        /// <summary>
        /// Nome do País da Loja
        /// </summary>
        [DataMember(Name = "DescPais", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"País", Description = @"", Order = 14, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [BeltaroStringLength(40)]
        [FunctionalPoint(Precision = "40:0", IsEditable = false, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.TextBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.DESC_PAIS", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.DESC_PAIS")]
        public string DescPais
        {
            // Returns the country name from LJV_LOJA.DESC_PAIS, while IdPais follows the branch
            // record through TBC_FILIAL.TBC_PFJ, so the two come from different records.
            get
            {
                return this._DescPais;
            }
            set
            {
                // Content comparison on the country name; declared length 40 is not enforced by
                // this setter.
                if (this._DescPais != value)
                {
                    this.ValidateProperty("DescPais", value);
                    this.RaiseDataMemberChanging("DescPais");
                    this._DescPais = value;
                    this.RaiseDataMemberChanged("DescPais");
                }
            }
        }

        /// <summary>
        /// Descrição da região de comercial da Loja
        /// </summary>
        [DataMember(Name = "DescRegiaoComercial", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Região Comercial", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(Precision = "60:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.LookUpTextBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.TBC_REGIAO_COMERCIAL.DESC_REGIAO_COMERCIAL", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.TBC_REGIAO_COMERCIAL.DESC_REGIAO_COMERCIAL")]
        public string DescRegiaoComercial
        {
            // Returns the region description reached through LJV_LOJA.TBC_REGIAO_COMERCIAL.
            get
            {
                return this._DescRegiaoComercial;
            }
            set
            {
                // Reassigning the same text is skipped; a different text runs the full
                // validate-notify-write sequence.
                if (this._DescRegiaoComercial != value)
                {
                    this.ValidateProperty("DescRegiaoComercial", value);
                    this.RaiseDataMemberChanging("DescRegiaoComercial");
                    this._DescRegiaoComercial = value;
                    this.RaiseDataMemberChanged("DescRegiaoComercial");
                }
            }
        }

        /// <summary>
        /// Descrição Tabela Preço de Compra
        /// </summary>
        [DataMember(Name = "DescTabelaPreco", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Tabela de Preço de Compra", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [BeltaroStringLength(25)]
        [FunctionalPoint(Precision = "25:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.LookUpTextBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.PRD_TABELA_PRECO.DESC_TABELA_PRECO", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.PRD_TABELA_PRECO.DESC_TABELA_PRECO")]
        public string DescTabelaPreco
        {
            // Returns the price-table description; its declared length of 25 is shorter than the
            // 60 used by most other descriptions.
            get
            {
                return this._DescTabelaPreco;
            }
            set
            {
                // A description longer than 25 characters still reaches ValidateProperty
                // unchanged, since the setter does not shorten it.
                if (this._DescTabelaPreco != value)
                {
                    this.ValidateProperty("DescTabelaPreco", value);
                    this.RaiseDataMemberChanging("DescTabelaPreco");
                    this._DescTabelaPreco = value;
                    this.RaiseDataMemberChanged("DescTabelaPreco");
                }
            }
        }
		
        /// <summary>
        /// Nome da UF da Loja
        /// </summary>
        [DataMember(Name = "DescUf", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"UF", Description = @"", Order = 15, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [BeltaroStringLength(2)]
        [FunctionalPoint(Precision = "2:0", IsEditable = false, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.TextBox, ConnectedField = "Cidade", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.DESC_UF", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.DESC_UF")]
        public string DescUf
        {
            // Returns the state text from LJV_LOJA.DESC_UF, declared at 2 characters; IdUf follows
            // the branch record instead, so nothing here keeps them aligned.
            get
            {
                return this._DescUf;
            }
            set
            {
                // The attribute names Cidade as ConnectedField, but this setter changes only
                // _DescUf.
                if (this._DescUf != value)
                {
                    this.ValidateProperty("DescUf", value);
                    this.RaiseDataMemberChanging("DescUf");
                    this._DescUf = value;
                    this.RaiseDataMemberChanged("DescUf");
                }
            }
        }
		
        /// <summary>
        /// Fator Potencial Econômico
        /// <br />
        /// Utilizado nas regras de determinação de coleção de acordo com a loja
        /// </summary>
        [DataMember(Name = "FatorE", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Fator Potencial Econômico", Description = @"", Order = 18, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(Precision = "3:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.NumericTextBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.FATOR_E", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.FATOR_E")]
        public Nullable<byte> FatorE
        {
            // Returns the factor as a nullable byte: null when unset, otherwise 0 to 255.
            get
            {
                return this._FatorE;
            }
            set
            {

                // The byte? field widens to int? on assignment, keeping HasValue, so the test
                // below behaves as it would on the byte values themselves.
                Nullable<int> currentValue = this._FatorE;
                Nullable<int> newValue = value;
                // Traces: null to 0 differs on HasValue, a change; 7 to 7 matches on value and
                // HasValue, no change; 7 to null compares 7 with 0, a change.
                if ((currentValue.GetValueOrDefault() != newValue.GetValueOrDefault()) || (currentValue.HasValue != newValue.HasValue))
                {
                    this.ValidateProperty("FatorE", value);
                    this.RaiseDataMemberChanging("FatorE");
                    this._FatorE = value;
                    this.RaiseDataMemberChanged("FatorE");
                }
            }
        }
		
        /// <summary>
        /// Fator Fashion
        /// <br />
        /// Utilizado nas regras de determinação de coleção de acordo com a loja
        /// </summary>
        [DataMember(Name = "FatorF", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Fator Fashion", Description = @"", Order = 10, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(Precision = "3:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.NumericTextBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.FATOR_F", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.FATOR_F")]
        public Nullable<byte> FatorF
        {
            // Returns FatorF as stored; like the other factors it may be null.
            get
            {
                return this._FatorF;
            }
            set
            {

                Nullable<int> currentValue = this._FatorF;
                Nullable<int> newValue = value;
                // Same two-part test as FatorE: a change is seen when the values differ or when
                // only one side has a value, so clearing a 0 to null is still reported.
                if ((currentValue.GetValueOrDefault() != newValue.GetValueOrDefault()) || (currentValue.HasValue != newValue.HasValue))
                {
                    this.ValidateProperty("FatorF", value);
                    this.RaiseDataMemberChanging("FatorF");
                    this._FatorF = value;
                    this.RaiseDataMemberChanged("FatorF");
                }
            }
        }
		
        /// <summary>
        /// Fator Price
        /// <br />
        /// Utilizado nas regras de determinação de coleção de acordo com a loja
        /// </summary>
        [DataMember(Name = "FatorP", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Fator Price", Description = @"", Order = 11, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(Precision = "3:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.NumericTextBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.FATOR_P", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.FATOR_P")]
        public Nullable<byte> FatorP
        {
            // Returns FatorP as stored, null when unset.
            get
            {
                return this._FatorP;
            }
            set
            {

                Nullable<int> currentValue = this._FatorP;
                Nullable<int> newValue = value;
                // Example: stored 0, new null gives values 0 and 0 but HasValue true against
                // false, so the setter validates and notifies.
                if ((currentValue.GetValueOrDefault() != newValue.GetValueOrDefault()) || (currentValue.HasValue != newValue.HasValue))
                {
                    this.ValidateProperty("FatorP", value);
                    this.RaiseDataMemberChanging("FatorP");
                    this._FatorP = value;
                    this.RaiseDataMemberChanged("FatorP");
                }
            }
        }

        /// <summary>
        /// Fator Quality
        /// <br />
        /// Utilizado nas regras de determinação de coleção de acordo com a loja
        /// </summary>
        [DataMember(Name = "FatorQ", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Fator Quality", Description = @"", Order = 12, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(Precision = "3:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.NumericTextBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.FATOR_Q", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.FATOR_Q")]
        public Nullable<byte> FatorQ
        {
            // Returns FatorQ as stored, null when unset.
            get
            {
                return this._FatorQ;
            }
            set
            {

                Nullable<int> currentValue = this._FatorQ;
                Nullable<int> newValue = value;
                // Value equality alone cannot tell null from 0, which is why the HasValue
                // comparison sits beside it.
                if ((currentValue.GetValueOrDefault() != newValue.GetValueOrDefault()) || (currentValue.HasValue != newValue.HasValue))
                {
                    this.ValidateProperty("FatorQ", value);
                    this.RaiseDataMemberChanging("FatorQ");
                    this._FatorQ = value;
                    this.RaiseDataMemberChanged("FatorQ");
                }
            }
        }

        /// <summary>
        /// Fator S
        /// <br />
        /// Utilizado nas regras de determinação de coleção de acordo com a loja
        /// </summary>
        [DataMember(Name = "FatorS", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Fator S", Description = @"", Order = 13, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(Precision = "3:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.NumericTextBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.FATOR_S", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.FATOR_S")]
        public Nullable<byte> FatorS
        {
            // Returns FatorS as stored, null when unset.
            get
            {
                return this._FatorS;
            }
            set
            {

                Nullable<int> currentValue = this._FatorS;
                Nullable<int> newValue = value;
                // Example: stored 255, new 255 gives no change; stored 255, new 254 runs the full
                // sequence.
                if ((currentValue.GetValueOrDefault() != newValue.GetValueOrDefault()) || (currentValue.HasValue != newValue.HasValue))
                {
                    this.ValidateProperty("FatorS", value);
                    this.RaiseDataMemberChanging("FatorS");
                    this._FatorS = value;
                    this.RaiseDataMemberChanged("FatorS");
                }
            }
        }

        /// <summary>
        /// Fator W
        /// <br />
        /// Utilizado nas regras de determinação de coleção de acordo com a loja
        /// </summary>
        [DataMember(Name = "FatorW", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Fator W", Description = @"", Order = 14, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(Precision = "3:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.NumericTextBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.FATOR_W", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.FATOR_W")]
        public Nullable<byte> FatorW
        {
            // Returns FatorW as stored, null when unset.
            get
            {
                return this._FatorW;
            }
            set
            {

                Nullable<int> currentValue = this._FatorW;
                Nullable<int> newValue = value;
                // The same guard as the other five factors, so all six report null-to-0 and
                // 0-to-null transitions as changes.
                if ((currentValue.GetValueOrDefault() != newValue.GetValueOrDefault()) || (currentValue.HasValue != newValue.HasValue))
                {
                    this.ValidateProperty("FatorW", value);
                    this.RaiseDataMemberChanging("FatorW");
                    this._FatorW = value;
                    this.RaiseDataMemberChanged("FatorW");
                }
            }
        }
		
        /// <summary>
        /// Gerar Preços para loja de acordo com a Tabela de Preços
        /// </summary>
        [DataMember(IsRequired = true, Name = "GerarPrecosInclusao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(Precision = "0", IsEditable = false, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = false, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.TextBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "false", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"false")]
        public bool GerarPrecosInclusao
        {
            // Returns the flag as stored; a new instance holds false.
            get
            {
                return this._GerarPrecosInclusao;
            }
            set
            {
                // Assigning false to a fresh instance does nothing, while assigning true raises
                // both notifications.
                if (this._GerarPrecosInclusao != value)
                {
                    this.ValidateProperty("GerarPrecosInclusao", value);
                    this.RaiseDataMemberChanging("GerarPrecosInclusao");
                    this._GerarPrecosInclusao = value;
                    this.RaiseDataMemberChanged("GerarPrecosInclusao");
                }
            }
        }

        /// <summary>
        /// ID da Bandeira / Rede
        /// </summary>
        [DataMember(Name = "IdBandeiraRede", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Id. Bandeira Rede", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(Precision = "10:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.LookUpTextBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
        public Nullable<int> IdBandeiraRede
        {
            // Returns the id reached through LJV_LOJA.TBC_BANDEIRA_REDE, null when the store has
            // no such link.
            get
            {
                return this._IdBandeiraRede;
            }
            set
            {

                Nullable<int> currentValue = this._IdBandeiraRede;
                Nullable<int> newValue = value;
                // Two-part nullable test: null to 0 is reported as a change, 5 to 5 is not.
                if ((currentValue.GetValueOrDefault() != newValue.GetValueOrDefault()) || (currentValue.HasValue != newValue.HasValue))
                {
                    this.ValidateProperty("IdBandeiraRede", value);
                    this.RaiseDataMemberChanging("IdBandeiraRede");
                    this._IdBandeiraRede = value;
                    this.RaiseDataMemberChanged("IdBandeiraRede");
                }
            }
        }

        /// <summary>
        /// Código Identificador do CEP na Tabela Geográfica
        /// </summary>
        [DataMember(Name = "IdCep", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Id. CEP", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(Precision = "0:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.LookUpTextBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.GEO_CEP.ID_CEP", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.GEO_CEP.ID_CEP")]
        public Nullable<int> IdCep
        {
            // Returns the id reached through LJV_LOJA.GEO_CEP, independent of the Cep text held in
            // the Cep property.
            get
            {
                return this._IdCep;
            }
            set
            {

                Nullable<int> currentValue = this._IdCep;
                Nullable<int> newValue = value;
                // Changing the id does not rewrite Cep, and changing Cep does not rewrite this id.
                if ((currentValue.GetValueOrDefault() != newValue.GetValueOrDefault()) || (currentValue.HasValue != newValue.HasValue))
                {
                    this.ValidateProperty("IdCep", value);
                    this.RaiseDataMemberChanging("IdCep");
                    this._IdCep = value;
                    this.RaiseDataMemberChanged("IdCep");
                }
            }
        }

        /// <summary>
        /// Id. Condição de pagamento de compra
        /// </summary>
        [DataMember(Name = "IdCondicaoPagamento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Id Condicao Pagamento", Description = @"", Order = 16, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(Precision = "10:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.LookUpTextBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO")]
        public Nullable<int> IdCondicaoPagamento
        {
            // Returns the payment-condition id reached through LJV_LOJA.LNF_CONDICAO_PAGAMENTO.
            get
            {
                return this._IdCondicaoPagamento;
            }
            set
            {

                Nullable<int> currentValue = this._IdCondicaoPagamento;
                Nullable<int> newValue = value;
                // Same nullable guard as the other optional ids; an unset value and 0 are told
                // apart by HasValue.
                if ((currentValue.GetValueOrDefault() != newValue.GetValueOrDefault()) || (currentValue.HasValue != newValue.HasValue))
                {
                    this.ValidateProperty("IdCondicaoPagamento", value);
                    this.RaiseDataMemberChanging("IdCondicaoPagamento");
                    this._IdCondicaoPagamento = value;
                    this.RaiseDataMemberChanged("IdCondicaoPagamento");
                }
            }
        }
		
        /// <summary>
        /// Id. Filial Matriz
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdFilialPfj", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Filial", Description = @"", Order = 6, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(Precision = "10:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = false, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.LookUpTextBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.TBC_FILIAL.ID_FILIAL_PFJ", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.TBC_FILIAL.ID_FILIAL_PFJ")]
        public int IdFilialPfj
        {
            // Returns the branch id reached through LJV_LOJA.TBC_FILIAL; required in the data
            // contract and non-nullable.
            get
            {
                return this._IdFilialPfj;
            }
            set
            {
                // Plain int comparison: a new instance holds 0, so assigning 0 raises nothing.
                if (this._IdFilialPfj != value)
                {
                    this.ValidateProperty("IdFilialPfj", value);
                    this.RaiseDataMemberChanging("IdFilialPfj");
                    this._IdFilialPfj = value;
                    this.RaiseDataMemberChanged("IdFilialPfj");
                }
            }
        }

        /// <summary>
        /// ID da Filial Matriz do Deposito
        /// </summary>
        [DataMember(Name = "IdFilialPfjDeposito", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Id Filial Pfj Deposito", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(Precision = "10:0", IsEditable = false, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.LookUpTextBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.STK_DEPOSITO.TBC_FILIAL.ID_FILIAL_PFJ", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.STK_DEPOSITO.TBC_FILIAL.ID_FILIAL_PFJ")]
        public Nullable<int> IdFilialPfjDeposito
        {
            // Returns the branch id reached through the deposit, LJV_LOJA.STK_DEPOSITO.TBC_FILIAL,
            // which can differ from IdFilialPfj reached through the store.
            get
            {
                return this._IdFilialPfjDeposito;
            }
            set
            {

                Nullable<int> currentValue = this._IdFilialPfjDeposito;
                Nullable<int> newValue = value;
                // Traces: null to 12 is a change, 12 to 12 is not, 12 to null compares 12 with 0
                // and is a change.
                if ((currentValue.GetValueOrDefault() != newValue.GetValueOrDefault()) || (currentValue.HasValue != newValue.HasValue))
                {
                    this.ValidateProperty("IdFilialPfjDeposito", value);
                    this.RaiseDataMemberChanging("IdFilialPfjDeposito");
                    this._IdFilialPfjDeposito = value;
                    this.RaiseDataMemberChanged("IdFilialPfjDeposito");
                }
            }
        }

        /// <summary>
        /// Código do Grupo Econômico
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdGpecon", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Código Grupo Econômico", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(Precision = "12:0", IsEditable = false, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = false, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.LookUpTextBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON")]
        public int IdGpecon
        {
            // Returns the group id reached directly through LJV_LOJA.TBC_GRUPO_ECONOMICO,
            // non-nullable and required.
            get
            {
                return this._IdGpecon;
            }
            set
            {
                // Starting from 0, only a non-zero id registers as a change on a new instance.
                if (this._IdGpecon != value)
                {
                    this.ValidateProperty("IdGpecon", value);
                    this.RaiseDataMemberChanging("IdGpecon");
                    this._IdGpecon = value;
                    this.RaiseDataMemberChanged("IdGpecon");
                }
            }
        }

        /// <summary>
        /// Id. Grupo Econômico da Filial
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdGpeconFilial", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Id. Grupo Econômico ", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(Precision = "10:0", IsEditable = false, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = false, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.LookUpTextBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.TBC_FILIAL.TBC_GRUPO_ECONOMICO.ID_GPECON", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.TBC_FILIAL.TBC_GRUPO_ECONOMICO.ID_GPECON")]
        public int IdGpeconFilial
        {
            // Returns the group id reached through the branch,
            // LJV_LOJA.TBC_FILIAL.TBC_GRUPO_ECONOMICO, the counterpart of
            // DescGrupoEconomicoFilial.
            get
            {
                return this._IdGpeconFilial;
            }
            set
            {
                // Setting this id leaves IdGpecon untouched even though both end at an ID_GPECON
                // column.
                if (this._IdGpeconFilial != value)
                {
                    this.ValidateProperty("IdGpeconFilial", value);
                    this.RaiseDataMemberChanging("IdGpeconFilial");
                    this._IdGpeconFilial = value;
                    this.RaiseDataMemberChanged("IdGpeconFilial");
                }
            }
        }
		
        /// <summary>
        /// Id. Canal de Venda da Loja
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdLjvCanalVenda", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Id. Loja Canal Venda", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(Precision = "0:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = false, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.LookUpTextBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA")]
        public int IdLjvCanalVenda
        {
            // Returns the sales-channel id, non-nullable and required in the data contract.
            get
            {
                return this._IdLjvCanalVenda;
            }
            set
            {
                // Plain int comparison starting from 0 on a new instance.
                if (this._IdLjvCanalVenda != value)
                {
                    this.ValidateProperty("IdLjvCanalVenda", value);
                    this.RaiseDataMemberChanging("IdLjvCanalVenda");
                    this._IdLjvCanalVenda = value;
                    this.RaiseDataMemberChanged("IdLjvCanalVenda");
                }
            }
        }

        /// <summary>
        /// Id. Agrupamento comercial da loja
        /// </summary>
        [DataMember(Name = "IdLojaAgrupamento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Código Agrupamento", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(Precision = "12:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.LookUpTextBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.AGRUPAMENTO_COMERCIAL.ID_LOJA_AGRUPAMENTO", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.AGRUPAMENTO_COMERCIAL.ID_LOJA_AGRUPAMENTO")]
        public Nullable<int> IdLojaAgrupamento
        {
            // Returns the id reached through the AGRUPAMENTO_COMERCIAL link, null when unset.
            get
            {
                return this._IdLojaAgrupamento;
            }
            set
            {

                Nullable<int> currentValue = this._IdLojaAgrupamento;
                Nullable<int> newValue = value;
                // Nullable two-part test; the paired description DescLojaAgrupamento is not
                // updated here.
                if ((currentValue.GetValueOrDefault() != newValue.GetValueOrDefault()) || (currentValue.HasValue != newValue.HasValue))
                {
                    this.ValidateProperty("IdLojaAgrupamento", value);
                    this.RaiseDataMemberChanging("IdLojaAgrupamento");
                    this._IdLojaAgrupamento = value;
                    this.RaiseDataMemberChanged("IdLojaAgrupamento");
                }
            }
        }
		
        /// <summary>
        /// Id. Agrupamento para sortimento da loja
        /// </summary>
        [DataMember(Name = "IdLojaAgrupamentoSortimento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Código Agrupamento", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(Precision = "12:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.LookUpTextBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.AGRUPAMENTO_SORTIMENTO.ID_LOJA_AGRUPAMENTO", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.AGRUPAMENTO_SORTIMENTO.ID_LOJA_AGRUPAMENTO")]
        public Nullable<int> IdLojaAgrupamentoSortimento
        {
            // Returns the id reached through the AGRUPAMENTO_SORTIMENTO link; its Display name is
            // the same as IdLojaAgrupamento's, so only the property name tells them apart.
            get
            {
                return this._IdLojaAgrupamentoSortimento;
            }
            set
            {

                Nullable<int> currentValue = this._IdLojaAgrupamentoSortimento;
                Nullable<int> newValue = value;
                // Same nullable guard as IdLojaAgrupamento; each grouping id is compared only with
                // its own stored value.
                if ((currentValue.GetValueOrDefault() != newValue.GetValueOrDefault()) || (currentValue.HasValue != newValue.HasValue))
                {
                    this.ValidateProperty("IdLojaAgrupamentoSortimento", value);
                    this.RaiseDataMemberChanging("IdLojaAgrupamentoSortimento");
                    this._IdLojaAgrupamentoSortimento = value;
                    this.RaiseDataMemberChanged("IdLojaAgrupamentoSortimento");
                }
            }
        }
		
        /// <summary>
        /// Id. Loja de Origem
        /// <br />
        /// Id. Loja de origem será preenchido com o Id. da mesma loja toda vez que não houver origem (Primeira inclusão). Não poderá ser atualizado. Funcionalidade tempo real para Atualização imediata para bloqueio de digitação
        /// de documento no PDV.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdLojaOrigem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Id. Loja de Origem", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(Precision = "0", IsEditable = false, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = false, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.LookUpTextBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "0", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"0")]
        public int IdLojaOrigem
        {
            // Returns the origin store id; its attributes carry EdmKey and FilterDataKey "0"
            // instead of a column path.
            get
            {
                return this._IdLojaOrigem;
            }
            set
            {
                // The setter enforces no rule about when this id may change; any differing value
                // passes to ValidateProperty.
                if (this._IdLojaOrigem != value)
                {
                    this.ValidateProperty("IdLojaOrigem", value);
                    this.RaiseDataMemberChanging("IdLojaOrigem");
                    this._IdLojaOrigem = value;
                    this.RaiseDataMemberChanged("IdLojaOrigem");
                }
            }
        }

        /// <summary>
        /// Código Identificador do Município na Tabela Geográfica
        /// </summary>
        [DataMember(Name = "IdMunicipio", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Id Municipio", Description = @"", Order = 4, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(Precision = "0:0", IsEditable = false, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.LookUpTextBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.TBC_FILIAL.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.TBC_FILIAL.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO")]
        public Nullable<int> IdMunicipio
        {
            // Returns the municipality id reached through the branch record,
            // TBC_FILIAL.TBC_PFJ.GEO_MUNICIPIO, hidden from generated UI by AutoGenerateField =
            // false.
            get
            {
                return this._IdMunicipio;
            }
            set
            {

                Nullable<int> currentValue = this._IdMunicipio;
                Nullable<int> newValue = value;
                // Nullable two-part test; Cidade is unaffected by changes here.
                if ((currentValue.GetValueOrDefault() != newValue.GetValueOrDefault()) || (currentValue.HasValue != newValue.HasValue))
                {
                    this.ValidateProperty("IdMunicipio", value);
                    this.RaiseDataMemberChanging("IdMunicipio");
                    this._IdMunicipio = value;
                    this.RaiseDataMemberChanged("IdMunicipio");
                }
            }
        }

        /// <summary>
        /// Identificador da Operação Finalidade para Venda
        /// </summary>
        [DataMember(Name = "IdOperacaoFinalidadePrincipal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Id Operação Finalidade para Venda", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(Precision = "12:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.LookUpTextBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE")]
        public Nullable<int> IdOperacaoFinalidadePrincipal
        {
            // Returns the id reached through LJV_LOJA.LCF_OPERACAO_FINALIDADE, the property that
            // DescOperacaoFinalidadePrincipal names as ConnectedField.
            get
            {
                return this._IdOperacaoFinalidadePrincipal;
            }
            set
            {

                Nullable<int> currentValue = this._IdOperacaoFinalidadePrincipal;
                Nullable<int> newValue = value;
                // Setting this id does not refresh the description; the two are written
                // separately.
                if ((currentValue.GetValueOrDefault() != newValue.GetValueOrDefault()) || (currentValue.HasValue != newValue.HasValue))
                {
                    this.ValidateProperty("IdOperacaoFinalidadePrincipal", value);
                    this.RaiseDataMemberChanging("IdOperacaoFinalidadePrincipal");
                    this._IdOperacaoFinalidadePrincipal = value;
                    this.RaiseDataMemberChanged("IdOperacaoFinalidadePrincipal");
                }
            }
        }

        /// <summary>
        /// Código Identificador do País na Tabela Geográfica
        /// </summary>
        [DataMember(Name = "IdPais", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Id Pais", Description = @"", Order = 7, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(Precision = "5:0", IsEditable = false, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.LookUpTextBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.TBC_FILIAL.TBC_PFJ.GEO_PAIS.ID_PAIS", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.TBC_FILIAL.TBC_PFJ.GEO_PAIS.ID_PAIS")]
        public Nullable<short> IdPais
        {
            // Returns the country id as a nullable short, reached through the branch record.
            get
            {
                return this._IdPais;
            }
            set
            {

                // Widening short? to int? keeps both the value and the null state, so -1 stays -1
                // and null stays null.
                Nullable<int> currentValue = this._IdPais;
                Nullable<int> newValue = value;
                // Traces: null to 0 is a change on HasValue; 76 to 76 is no change.
                if ((currentValue.GetValueOrDefault() != newValue.GetValueOrDefault()) || (currentValue.HasValue != newValue.HasValue))
                {
                    this.ValidateProperty("IdPais", value);
                    this.RaiseDataMemberChanging("IdPais");
                    this._IdPais = value;
                    this.RaiseDataMemberChanged("IdPais");
                }
            }
        }
		
        /// <summary>
        /// Id. Região Comercial da Loja
        /// </summary>
        [DataMember(Name = "IdRegiaoComercial", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Id. Região Comercial", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(Precision = "10:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.LookUpTextBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.TBC_REGIAO_COMERCIAL.ID_REGIAO_COMERCIAL", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.TBC_REGIAO_COMERCIAL.ID_REGIAO_COMERCIAL")]
        public Nullable<int> IdRegiaoComercial
        {
            // Returns the region id reached through LJV_LOJA.TBC_REGIAO_COMERCIAL.
            get
            {
                return this._IdRegiaoComercial;
            }
            set
            {

                Nullable<int> currentValue = this._IdRegiaoComercial;
                Nullable<int> newValue = value;
                // Nullable guard; code and description of the region keep their own values.
                if ((currentValue.GetValueOrDefault() != newValue.GetValueOrDefault()) || (currentValue.HasValue != newValue.HasValue))
                {
                    this.ValidateProperty("IdRegiaoComercial", value);
                    this.RaiseDataMemberChanging("IdRegiaoComercial");
                    this._IdRegiaoComercial = value;
                    this.RaiseDataMemberChanged("IdRegiaoComercial");
                }
            }
        }

        /// <summary>
        /// Código Identificador do Regime Tributário
        /// </summary>
        [DataMember(Name = "IdRegimeTributario", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Id Regime Tributario", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(Precision = "10:0", IsEditable = false, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.LookUpTextBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.TBC_FILIAL.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.TBC_FILIAL.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO")]
        public Nullable<short> IdRegimeTributario
        {
            // Returns the tax-regime id as a nullable short, reached through the branch record's
            // LCF_REGIME_TRIBUTARIO link.
            get
            {
                return this._IdRegimeTributario;
            }
            set
            {

                Nullable<int> currentValue = this._IdRegimeTributario;
                Nullable<int> newValue = value;
                // Same widened comparison as IdPais and IdUf.
                if ((currentValue.GetValueOrDefault() != newValue.GetValueOrDefault()) || (currentValue.HasValue != newValue.HasValue))
                {
                    this.ValidateProperty("IdRegimeTributario", value);
                    this.RaiseDataMemberChanging("IdRegimeTributario");
                    this._IdRegimeTributario = value;
                    this.RaiseDataMemberChanged("IdRegimeTributario");
                }
            }
        }

        /// <summary>
        /// Id. Id. Stk Deposito
        /// </summary>
        [DataMember(Name = "IdStkDeposito", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Id Stk Deposito", Description = @"", Order = 9, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(Precision = "10:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.LookUpTextBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.STK_DEPOSITO.ID_STK_DEPOSITO", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.STK_DEPOSITO.ID_STK_DEPOSITO")]
        public Nullable<int> IdStkDeposito
        {
            // Returns the deposit id reached through LJV_LOJA.STK_DEPOSITO.
            get
            {
                return this._IdStkDeposito;
            }
            set
            {

                Nullable<int> currentValue = this._IdStkDeposito;
                Nullable<int> newValue = value;
                // Nullable guard; CodDeposito and DescDeposito are left as they were.
                if ((currentValue.GetValueOrDefault() != newValue.GetValueOrDefault()) || (currentValue.HasValue != newValue.HasValue))
                {
                    this.ValidateProperty("IdStkDeposito", value);
                    this.RaiseDataMemberChanging("IdStkDeposito");
                    this._IdStkDeposito = value;
                    this.RaiseDataMemberChanged("IdStkDeposito");
                }
            }
        }

        /// <summary>
        /// Id. Tabela de Preço de Compra
        /// </summary>
        [DataMember(Name = "IdTabPreco", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Id. Tabela  Preço", Description = @"", Order = 7, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(Precision = "10:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.LookUpTextBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.PRD_TABELA_PRECO.ID_TAB_PRECO", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.PRD_TABELA_PRECO.ID_TAB_PRECO")]
        public Nullable<int> IdTabPreco
        {
            // Returns the price-table id reached through LJV_LOJA.PRD_TABELA_PRECO.
            get
            {
                return this._IdTabPreco;
            }
            set
            {

                Nullable<int> currentValue = this._IdTabPreco;
                Nullable<int> newValue = value;
                // Nullable guard; null to 0 counts as a change, equal ids do not.
                if ((currentValue.GetValueOrDefault() != newValue.GetValueOrDefault()) || (currentValue.HasValue != newValue.HasValue))
                {
                    this.ValidateProperty("IdTabPreco", value);
                    this.RaiseDataMemberChanging("IdTabPreco");
                    this._IdTabPreco = value;
                    this.RaiseDataMemberChanged("IdTabPreco");
                }
            }
        }
		
        /// <summary>
        /// Código Identificador da UF na Tabela Geográfica
        /// </summary>
        [DataMember(Name = "IdUf", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Id Uf", Description = @"", Order = 3, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(Precision = "5:0", IsEditable = false, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.LookUpTextBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.TBC_FILIAL.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.TBC_FILIAL.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF")]
        public Nullable<short> IdUf
        {
            // Returns the state id as a nullable short, reached through the branch record rather
            // than LJV_LOJA.DESC_UF.
            get
            {
                return this._IdUf;
            }
            set
            {

                Nullable<int> currentValue = this._IdUf;
                Nullable<int> newValue = value;
                // Same widened comparison as the other short ids.
                if ((currentValue.GetValueOrDefault() != newValue.GetValueOrDefault()) || (currentValue.HasValue != newValue.HasValue))
                {
                    this.ValidateProperty("IdUf", value);
                    this.RaiseDataMemberChanging("IdUf");
                    this._IdUf = value;
                    this.RaiseDataMemberChanged("IdUf");
                }
            }
        }
		
        /// <summary>
        /// Se o registro esta inativo
        /// </summary>
        [DataMember(IsRequired = true, Name = "InativoLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Inativo", Description = @"", Order = 22, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(Precision = "0:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = false, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.CheckBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.INATIVO", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.INATIVO")]
        public bool InativoLoja
        {
            // Returns the store's inactive flag from LJV_LOJA.INATIVO; a new instance holds false.
            get
            {
                return this._InativoLoja;
            }
            set
            {
                // Flipping the flag does not set or clear DataInativacao or DataReativacao.
                if (this._InativoLoja != value)
                {
                    this.ValidateProperty("InativoLoja", value);
                    this.RaiseDataMemberChanging("InativoLoja");
                    this._InativoLoja = value;
                    this.RaiseDataMemberChanged("InativoLoja");
                }
            }
        }
		
        /// <summary>
        /// Loja utilizada para vendas online (e-commerce)
        /// </summary>
        [DataMember(IsRequired = true, Name = "IndicaEcommerce", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"E-commerce", Description = @"", Order = 23, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(Precision = "0:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = false, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.CheckBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.INDICA_ECOMMERCE", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.INDICA_ECOMMERCE")]
        public bool IndicaEcommerce
        {
            // Returns the e-commerce flag, false on a new instance.
            get
            {
                return this._IndicaEcommerce;
            }
            set
            {
                // Only a real flip from false to true or back raises notifications.
                if (this._IndicaEcommerce != value)
                {
                    this.ValidateProperty("IndicaEcommerce", value);
                    this.RaiseDataMemberChanging("IndicaEcommerce");
                    this._IndicaEcommerce = value;
                    this.RaiseDataMemberChanged("IndicaEcommerce");
                }
            }
        }

        /// <summary>
        /// Loja franquia / lojas com royalt
        /// </summary>
        [DataMember(IsRequired = true, Name = "IndicaFranquia", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Franquia", Description = @"", Order = 24, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(Precision = "0:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = false, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.CheckBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.INDICA_FRANQUIA", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.INDICA_FRANQUIA")]
        public bool IndicaFranquia
        {
            // Returns the franchise flag, false on a new instance.
            get
            {
                return this._IndicaFranquia;
            }
            set
            {
                // Assigning the current value is skipped without calling ValidateProperty.
                if (this._IndicaFranquia != value)
                {
                    this.ValidateProperty("IndicaFranquia", value);
                    this.RaiseDataMemberChanging("IndicaFranquia");
                    this._IndicaFranquia = value;
                    this.RaiseDataMemberChanged("IndicaFranquia");
                }
            }
        }

        /// <summary>
        /// Utilizado para indicar se a operação finalidade é utilizada em operações realizadas em loja que não sejam canal de venda de loja
        /// </summary>
        [DataMember(Name = "IndicaOperacaoLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Indica Operacao Loja", Description = @"", Order = 9, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(Precision = "0:0", IsEditable = false, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.TextBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.LCF_OPERACAO_FINALIDADE.INDICA_OPERACAO_LOJA", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.LCF_OPERACAO_FINALIDADE.INDICA_OPERACAO_LOJA")]
        public Nullable<bool> IndicaOperacaoLoja
        {
            // Returns a three-state flag reached through LJV_LOJA.LCF_OPERACAO_FINALIDADE: null,
            // false or true.
            get
            {
                return this._IndicaOperacaoLoja;
            }
            set
            {

                // Both sides are held as bool? so the test can weigh value and HasValue
                // separately.
                Nullable<bool> currentValue = this._IndicaOperacaoLoja;
                Nullable<bool> newValue = value;
                // Traces: null to false gives false == false but HasValue differs, a change; true
                // to true, no change; true to null compares true with false, a change.
                if ((currentValue.GetValueOrDefault() != newValue.GetValueOrDefault()) || (currentValue.HasValue != newValue.HasValue))
                {
                    this.ValidateProperty("IndicaOperacaoLoja", value);
                    this.RaiseDataMemberChanging("IndicaOperacaoLoja");
                    this._IndicaOperacaoLoja = value;
                    this.RaiseDataMemberChanged("IndicaOperacaoLoja");
                }
            }
        }

        /// <summary>
        /// Loja somente CRM / lojas que operam sem transações
        /// </summary>
        [DataMember(IsRequired = true, Name = "IndicaSomenteCrm", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Somente CRM", Description = @"", Order = 25, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(Precision = "0:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = false, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.CheckBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.INDICA_SOMENTE_CRM", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.INDICA_SOMENTE_CRM")]
        public bool IndicaSomenteCrm
        {
            // Returns the CRM-only flag, false on a new instance.
            get
            {
                return this._IndicaSomenteCrm;
            }
            set
            {
                // Plain bool comparison; assigning false to a fresh object raises nothing.
                if (this._IndicaSomenteCrm != value)
                {
                    this.ValidateProperty("IndicaSomenteCrm", value);
                    this.RaiseDataMemberChanging("IndicaSomenteCrm");
                    this._IndicaSomenteCrm = value;
                    this.RaiseDataMemberChanged("IndicaSomenteCrm");
                }
            }
        }
		
        /// <summary>
        /// Latitude do endereço da loja
        /// </summary>
        [DataMember(Name = "Latitude", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Latitude", Description = @"", Order = 32, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(Precision = "8:5", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "N5", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.NumericTextBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.LATITUDE", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.LATITUDE")]
        public Nullable<decimal> Latitude
        {
            // Returns the latitude, displayed with format N5, so 1.5 shows as 1.50000 in the
            // invariant culture.
            get
            {
                return this._Latitude;
            }
            set
            {

                // Both sides are held as decimal? for the two-part test below.
                Nullable<decimal> currentValue = this._Latitude;
                Nullable<decimal> newValue = value;
                // Traces: null to 0 is a change on HasValue; 1.5 to 1.50 is equal as decimals and
                // is skipped, so the stored scale stays that of 1.5.
                if ((currentValue.GetValueOrDefault() != newValue.GetValueOrDefault()) || (currentValue.HasValue != newValue.HasValue))
                {
                    this.ValidateProperty("Latitude", value);
                    this.RaiseDataMemberChanging("Latitude");
                    this._Latitude = value;
                    this.RaiseDataMemberChanged("Latitude");
                }
            }
        }
		
        /// <summary>
        /// Logradouro do Endereço da Loja
        /// </summary>
        [DataMember(Name = "Logradouro", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Logradouro", Description = @"", Order = 33, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [BeltaroStringLength(200)]
        [FunctionalPoint(Precision = "200:0", IsEditable = false, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.TextBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.LOGRADOURO", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.LOGRADOURO")]
        public string Logradouro
        {
            // Returns the street text from LJV_LOJA.LOGRADOURO, declared at 200 characters.
            get
            {
                return this._Logradouro;
            }
            set
            {
                // The setter neither trims nor shortens, so a longer string reaches
                // ValidateProperty as given.
                if (this._Logradouro != value)
                {
                    this.ValidateProperty("Logradouro", value);
                    this.RaiseDataMemberChanging("Logradouro");
                    this._Logradouro = value;
                    this.RaiseDataMemberChanged("Logradouro");
                }
            }
        }
		
        /// <summary>
        /// Longitude do endereço da loja
        /// </summary>
        [DataMember(Name = "Longitude", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Longitude", Description = @"", Order = 34, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(Precision = "8:5", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "N5", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.NumericTextBox, ConnectedField = "Latitude", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.LONGITUDE", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.LONGITUDE")]
        public Nullable<decimal> Longitude
        {
            // Returns the longitude; its attribute names Latitude as ConnectedField, which the
            // setter does not touch.
            get
            {
                return this._Longitude;
            }
            set
            {

                Nullable<decimal> currentValue = this._Longitude;
                Nullable<decimal> newValue = value;
                // Same decimal test as Latitude: equal values with different trailing zeros are
                // not reported.
                if ((currentValue.GetValueOrDefault() != newValue.GetValueOrDefault()) || (currentValue.HasValue != newValue.HasValue))
                {
                    this.ValidateProperty("Longitude", value);
                    this.RaiseDataMemberChanging("Longitude");
                    this._Longitude = value;
                    this.RaiseDataMemberChanged("Longitude");
                }
            }
        }
		
        /// <summary>
        /// Nome Fantasia / Apelido
        /// </summary>
        [DataMember(Name = "NomeFantasiaApelido", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Filial Atual", Description = @"", Order = 37, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(Precision = "60:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.LookUpTextBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.TBC_FILIAL.TBC_PFJ.NOME_FANTASIA_APELIDO", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.TBC_FILIAL.TBC_PFJ.NOME_FANTASIA_APELIDO")]
        public string NomeFantasiaApelido
        {
            // Returns the name reached through the branch record,
            // TBC_FILIAL.TBC_PFJ.NOME_FANTASIA_APELIDO.
            get
            {
                return this._NomeFantasiaApelido;
            }
            set
            {
                // Content comparison; reassigning the same name is skipped.
                if (this._NomeFantasiaApelido != value)
                {
                    this.ValidateProperty("NomeFantasiaApelido", value);
                    this.RaiseDataMemberChanging("NomeFantasiaApelido");
                    this._NomeFantasiaApelido = value;
                    this.RaiseDataMemberChanged("NomeFantasiaApelido");
                }
            }
        }

        /// <summary>
        /// Número da Loja
        /// </summary>
        [DataMember(Name = "Numero", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Número", Description = @"", Order = 35, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [BeltaroStringLength(10)]
        [FunctionalPoint(Precision = "10:0", IsEditable = false, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.TextBox, ConnectedField = "Logradouro", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.NUMERO", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.NUMERO")]
        public string Numero
        {
            // Returns the street number as text, so values such as "10A" fit; declared length 10.
            get
            {
                return this._Numero;
            }
            set
            {
                // Leading zeros matter: "010" and "10" are different strings and count as a
                // change.
                if (this._Numero != value)
                {
                    this.ValidateProperty("Numero", value);
                    this.RaiseDataMemberChanging("Numero");
                    this._Numero = value;
                    this.RaiseDataMemberChanged("Numero");
                }
            }
        }

        /// <summary>
        /// Telefone da Loja
        /// </summary>
        [DataMember(Name = "Telefone", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Telefone", Description = @"", Order = 37, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint(Precision = "20:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.TextBox, ConnectedField = "Ddd", Mask = @"000000000", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.TELEFONE", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.TELEFONE")]
        public string Telefone
        {
            // Returns the phone text; its attribute names Ddd as ConnectedField and gives a
            // nine-digit mask, while the declared length is 20.
            get
            {
                return this._Telefone;
            }
            set
            {
                // Neither the mask nor the length is applied by the setter; the comparison is on
                // the raw text.
                if (this._Telefone != value)
                {
                    this.ValidateProperty("Telefone", value);
                    this.RaiseDataMemberChanging("Telefone");
                    this._Telefone = value;
                    this.RaiseDataMemberChanged("Telefone");
                }
            }
        }
		
        /// <summary>
        /// Tipo de Logradouro do Endereço da Loja
        /// </summary>
        [DataMember(Name = "TipoLogradouro", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Tipo de Logradouro", Description = @"", Order = 36, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [BeltaroStringLength(10)]
        [FunctionalPoint(Precision = "10:0", IsEditable = false, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "LxTipoLogradouro", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.ComboBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "LJV_LOJA_HORARIO.LJV_LOJA.TIPO_LOGRADOURO", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_LOJA.TIPO_LOGRADOURO")]
        public string TipoLogradouro
        {
            // Returns the raw street-type key; its attribute names the LxTipoLogradouro domain,
            // the same one GetTipoLogradouroValues reads.
            get
            {
                return this._TipoLogradouro;
            }
            set
            {
                // A new key is compared as text; the derived TipoLogradouroName is recomputed on
                // its next read rather than here.
                if (this._TipoLogradouro != value)
                {
                    this.ValidateProperty("TipoLogradouro", value);
                    this.RaiseDataMemberChanging("TipoLogradouro");
                    // Notifications name only TipoLogradouro; nothing in this setter raises one
                    // for TipoLogradouroName.
                    this._TipoLogradouro = value;
                    this.RaiseDataMemberChanged("TipoLogradouro");
                }
            }
        }
		
		#endregion PROPERTIES
		
		#region ---------- METAADATA ----------

        // Takes the metadata list from the base class, makes sure it holds an entry for
        // BeltaroOperacional.LJV_LOJA_HORARIO, appends five property maps to that entry and
        // returns the same list.
        public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts as null and is assigned by the lookup below before any use.
            EdmEntityMetaData composedMetadata = null;
            // The base result is the list this method extends and returns; entries it already
            // holds are kept.
            List<EdmEntityMetaData> metadatas = base.CreateMetaDataMaps();

            // Where followed by FirstOrDefault picks the first entry with a matching set name, or
            // null when none matches; later duplicates, if any, are left untouched.
            composedMetadata = metadatas.Where<EdmEntityMetaData>(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_LOJA_HORARIO").FirstOrDefault();
            // Example: a base list with no LJV_LOJA_HORARIO entry comes back one entry longer; a
            // list that already has one comes back the same length with that entry's maps
            // extended.
            if (composedMetadata == null)
            {
                // The new entry binds the set name to the LJV_LOJA_HORARIO type from the
                // Beltaro.Operacional.BM namespace and sets CheckExistence to false.
                composedMetadata = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_LOJA_HORARIO), QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA_HORARIO" };
                // Adding the new entry to the list before filling it is safe because the same
                // object is then extended through composedMetadata.
                metadatas.Add(composedMetadata);
            }
            // Add is unconditional, so if the entry reused from the base already holds a map for
            // one of these keys, it ends up with a second one.
            composedMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOJA_HORARIO.HORA_FIM", Source = "HoraFim", Target = "HORA_FIM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA_HORARIO", RelationPropertyName = "LJV_LOJA_HORARIO" });
            composedMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOJA_HORARIO.HORA_INICIO", Source = "HoraInicio", Target = "HORA_INICIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA_HORARIO", RelationPropertyName = "LJV_LOJA_HORARIO" });
            // The key map: Source IdLojaHorario, Target ID_LOJA_HORARIO, IsKey set.
            composedMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOJA_HORARIO.ID_LOJA_HORARIO", Source = "IdLojaHorario", Target = "ID_LOJA_HORARIO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA_HORARIO", RelationPropertyName = "LJV_LOJA_HORARIO" });
            // The foreign-key map names the LJV_LOJA set and relation while sitting in the
            // LJV_LOJA_HORARIO entry's list, linking IdLoja to ID_LOJA.
            composedMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOJA_HORARIO.LJV_LOJA.ID_LOJA", Source = "IdLoja", Target = "ID_LOJA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA" });
            // DiaFuncionamento completes the five columns mapped here; every other property of the
            // class gets no map from this method.
            composedMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_LOJA_HORARIO.DIA_FUNCIONAMENTO", Source = "DiaFuncionamento", Target = "DIA_FUNCIONAMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA_HORARIO", RelationPropertyName = "LJV_LOJA_HORARIO" });

            // The returned list is the base list with the changes made above.
            return metadatas;
        }

        #endregion

        // Returns the key-to-label dictionary of the LxTipoLogradouro domain; TipoLogradouroName
        // calls this on every read.
        public Dictionary<string, string> GetTipoLogradouroValues()
        {
            // The result comes straight from the static GetValues call, with no caching in this
            // class.
            return Beltaro.Operacional.CadastroBase.BV.Domains.LxTipoLogradouro.GetValues();
        }

        [DataMember(IsRequired = false, Name = "TipoLogradouroName", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(false)]
        [Display(Name = @"Tipo de Logradouro", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(Precision = "0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = false, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunction.None, ObjectClass = ObjectClass.ComboBox, ConnectedField = "", Mask = "", MaskType = MaskTypes.None, ExcludedAsFilter = true, FilterDataKey = "1")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"")]
        public string TipoLogradouroName
        {
            // Recomputes the label on every read from the current TipoLogradouro, so a change to
            // the key shows up on the next read.
            get
            {
                // An empty key gives an empty label without consulting the dictionary.
                if (TipoLogradouro.IsNull())
                {
                    // The cached field is reset here too, so a label from an earlier key does not
                    // survive clearing the key.
                    this._tipoLogradouroName = string.Empty;
                }
                else
                {
                    // TipoLogradouro is already a string, so ToString returns the same text to use
                    // as the dictionary key.
                    string value = TipoLogradouro.ToString();
                    // The dictionary is fetched anew on each read that gets this far.
                    Dictionary<string, string> dict = GetTipoLogradouroValues();

                    // ContainsKey guards the indexer, so a key missing from the domain yields an
                    // empty label instead of a KeyNotFoundException.
                    string tipoLogradouroName = dict.ContainsKey(value) ? dict[value] : string.Empty;

                    // After this step the cached field equals the computed label whichever branch
                    // ran.
                    if (tipoLogradouroName != this._tipoLogradouroName) 
                        this._tipoLogradouroName = tipoLogradouroName;
                }

                // Returns the cached field, which now holds the freshly computed label.
                return this._tipoLogradouroName;
            }
            // Writes the field directly, without ValidateProperty or notifications; serialization
            // also reaches it this way.
            set
            {
                // A value stored here is replaced on the next read, since the getter recomputes
                // from TipoLogradouro in both branches.
                this._tipoLogradouroName = value;
            }
        }
    }
}
