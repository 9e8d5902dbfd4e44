// The flat view of a terminal with the columns of its store, for the Loja screen's terminal grid (missing from the
// first commit; the Loja controller names it), built like LjvLojaHorarioParentComposition: the LjvTerminal fields,
// which CreateMetaDataMaps maps to LJV_TERMINAL, plus the LjvLoja fields read through the terminal's store.
namespace Beltaro.Operacional.CadastroBase.BV.Loja
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// PrimaryKeys names LJV_TERMINAL.ID_TERMINAL. That is the column that the [Key] on IdTerminal
    /// and the single IsKey entry in CreateMetaDataMaps also point at, so change all three
    /// together. The FunctionalPoint string gives LJV_TERMINAL as the entity, IdTerminal as
    /// TemporaryKeyName and LJV_LOJA as parent entity and relation. Every store-side filter key
    /// below begins with LJV_TERMINAL.LJV_LOJA. IsUpdatable is declared false for the view as a
    /// whole.
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LJV_TERMINAL.ID_TERMINAL", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdTerminal];ReadOnly[false];Entities[LJV_TERMINAL:IdTerminal];SubQueryInfo[];EdmEntityName[LJV_TERMINAL];EntityRelations[LJV_LOJA(LJV_LOJA)];EdmParentEntityName[LJV_LOJA];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LjvTerminalParentComposition")]
    public class LjvTerminalParentComposition : Entity
    {
        /// <summary>
        /// This is the first of twelve terminal columns. Each of them carries IsEditable[true] and
        /// a BeltaroPublicationField whose EdmKey matches, character for character, the EdmKey of
        /// its entry in CreateMetaDataMaps. The DataMember and Display names equal the property
        /// name. A rename therefore means changing those names, the Source string in the map and
        /// the two strings the setter passes, all together. Otherwise serialized data, grid column
        /// and change notices stop agreeing.
        /// </summary>
        [DataMember(Name = "CodTerminal", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[true];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.COD_TERMINAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_TERMINAL.COD_TERMINAL")]
        [Display(Name = "CodTerminal", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string CodTerminal
        {
            get { return this._CodTerminal; }
            // Every property in the class uses this setter pattern. It compares with the stored
            // value first, so assigning an equal value does nothing. Otherwise
            // RaiseDataMemberChanging runs while the field still holds the old value, then the
            // field is written, then RaiseDataMemberChanged runs with the new value in place. For
            // strings the comparison is ordinal and case-sensitive. "T01" over "T01" is silent,
            // "t01" over "T01" raises both events, and null over "" raises both because null and
            // empty differ.
            set { if (this._CodTerminal != value) { this.RaiseDataMemberChanging("CodTerminal"); this._CodTerminal = value; this.RaiseDataMemberChanged("CodTerminal"); } }
        }
        /// <summary>
        /// A formatter that works from [Serializable] records this field name. Renaming the field
        /// changes that form even though the DataMember name keeps the data contract the same.
        /// </summary>
        private string _CodTerminal;

        /// <summary>
        /// This is a mapped, editable terminal string with target DESC_TERMINAL. Like every string
        /// here it is stored exactly as assigned. No trimming or length check happens in the
        /// setter.
        /// </summary>
        [DataMember(Name = "DescTerminal", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[true];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.DESC_TERMINAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_TERMINAL.DESC_TERMINAL")]
        [Display(Name = "DescTerminal", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string DescTerminal
        {
            get { return this._DescTerminal; }
            set { if (this._DescTerminal != value) { this.RaiseDataMemberChanging("DescTerminal"); this._DescTerminal = value; this.RaiseDataMemberChanged("DescTerminal"); } }
        }
        private string _DescTerminal;

        /// <summary>
        /// This is a mapped terminal string with target ECF_PORTA. The value is kept as text, so
        /// the setter does no parsing of its own.
        /// </summary>
        [DataMember(Name = "EcfPorta", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[true];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.ECF_PORTA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_TERMINAL.ECF_PORTA")]
        [Display(Name = "EcfPorta", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string EcfPorta
        {
            get { return this._EcfPorta; }
            set { if (this._EcfPorta != value) { this.RaiseDataMemberChanging("EcfPorta"); this._EcfPorta = value; this.RaiseDataMemberChanged("EcfPorta"); } }
        }
        private string _EcfPorta;

        /// <summary>
        /// This is a nullable int, so null and 0 are distinct values. Moving from 0 to null or back
        /// passes the setter's test and raises both events. Null over null is silent, because the
        /// lifted != treats two nulls as equal.
        /// </summary>
        [DataMember(Name = "EcfVelocidade", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[true];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.ECF_VELOCIDADE]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_TERMINAL.ECF_VELOCIDADE")]
        [Display(Name = "EcfVelocidade", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public int? EcfVelocidade
        {
            get { return this._EcfVelocidade; }
            set { if (this._EcfVelocidade != value) { this.RaiseDataMemberChanging("EcfVelocidade"); this._EcfVelocidade = value; this.RaiseDataMemberChanged("EcfVelocidade"); } }
        }
        private int? _EcfVelocidade;

        /// <summary>
        /// This is a mapped terminal string with target ENDERECO_IP. It is held as plain text with
        /// no format check. A value with a trailing space counts as a change against the same text
        /// without it.
        /// </summary>
        [DataMember(Name = "EnderecoIp", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[true];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.ENDERECO_IP]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_TERMINAL.ENDERECO_IP")]
        [Display(Name = "EnderecoIp", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string EnderecoIp
        {
            get { return this._EnderecoIp; }
            set { if (this._EnderecoIp != value) { this.RaiseDataMemberChanging("EnderecoIp"); this._EnderecoIp = value; this.RaiseDataMemberChanged("EnderecoIp"); } }
        }
        private string _EnderecoIp;

        /// <summary>
        /// This is a mapped terminal string with target HOSTNAME. The comparison in the setter is
        /// case-sensitive, so a value that differs only in letter case raises the change events.
        /// </summary>
        [DataMember(Name = "Hostname", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[true];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.HOSTNAME]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_TERMINAL.HOSTNAME")]
        [Display(Name = "Hostname", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string Hostname
        {
            get { return this._Hostname; }
            set { if (this._Hostname != value) { this.RaiseDataMemberChanging("Hostname"); this._Hostname = value; this.RaiseDataMemberChanged("Hostname"); } }
        }
        private string _Hostname;

        /// <summary>
        /// This is a non-nullable int. A new instance starts at 0, so assigning 0 to it raises
        /// nothing. Its filter key and EdmKey go through LJV_LOJA. Its map entry is the only one
        /// flagged IsFK, naming LJV_LOJA as entity set and relation, even though it is added to the
        /// LJV_TERMINAL metadata. It is the one column here that links the terminal row to the
        /// store row that all the IsEditable[false] columns below are read from.
        /// </summary>
        [DataMember(Name = "IdLoja", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[true];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.ID_LOJA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_TERMINAL.LJV_LOJA.ID_LOJA")]
        [Display(Name = "IdLoja", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public int IdLoja
        {
            get { return this._IdLoja; }
            set { if (this._IdLoja != value) { this.RaiseDataMemberChanging("IdLoja"); this._IdLoja = value; this.RaiseDataMemberChanged("IdLoja"); } }
        }
        private int _IdLoja;

        /// <summary>
        /// [Key] marks this as the row identity, matching PrimaryKeys on the class and the single
        /// IsKey map entry. It is non-nullable, so every instance not yet loaded reads 0. Two such
        /// instances share that value until a key is assigned.
        /// </summary>
        [DataMember(Name = "IdTerminal", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Key]
        [FunctionalPoint("IsEditable[true];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.ID_TERMINAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_TERMINAL.ID_TERMINAL")]
        [Display(Name = "IdTerminal", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public int IdTerminal
        {
            get { return this._IdTerminal; }
            // The key goes through the same guarded setter as any other column. Reassigning it
            // raises Changing and Changed like any field, and nothing in this class blocks it.
            set { if (this._IdTerminal != value) { this.RaiseDataMemberChanging("IdTerminal"); this._IdTerminal = value; this.RaiseDataMemberChanged("IdTerminal"); } }
        }
        private int _IdTerminal;

        /// <summary>
        /// This is the terminal's own INATIVO column, editable and mapped. InativoLoja is a
        /// different value: it reads the INATIVO column of LJV_LOJA through the relation. As a
        /// plain bool it starts false, so assigning false to a fresh instance raises nothing.
        /// </summary>
        [DataMember(Name = "Inativo", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[true];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.INATIVO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_TERMINAL.INATIVO")]
        [Display(Name = "Inativo", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public bool Inativo
        {
            get { return this._Inativo; }
            set { if (this._Inativo != value) { this.RaiseDataMemberChanging("Inativo"); this._Inativo = value; this.RaiseDataMemberChanged("Inativo"); } }
        }
        private bool _Inativo;

        /// <summary>
        /// This is a mapped, editable bool with target INDICA_TERMINAL_MESTRE. Nothing in this
        /// class checks how many terminals of one store have it set.
        /// </summary>
        [DataMember(Name = "IndicaTerminalMestre", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[true];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.INDICA_TERMINAL_MESTRE]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_TERMINAL.INDICA_TERMINAL_MESTRE")]
        [Display(Name = "IndicaTerminalMestre", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public bool IndicaTerminalMestre
        {
            get { return this._IndicaTerminalMestre; }
            set { if (this._IndicaTerminalMestre != value) { this.RaiseDataMemberChanging("IndicaTerminalMestre"); this._IndicaTerminalMestre = value; this.RaiseDataMemberChanged("IndicaTerminalMestre"); } }
        }
        private bool _IndicaTerminalMestre;

        /// <summary>
        /// This is a mapped terminal string with target TEF_PORTA_PINPAD. Null and empty string are
        /// different values for the setter's comparison.
        /// </summary>
        [DataMember(Name = "TefPortaPinpad", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[true];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.TEF_PORTA_PINPAD]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_TERMINAL.TEF_PORTA_PINPAD")]
        [Display(Name = "TefPortaPinpad", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string TefPortaPinpad
        {
            get { return this._TefPortaPinpad; }
            set { if (this._TefPortaPinpad != value) { this.RaiseDataMemberChanging("TefPortaPinpad"); this._TefPortaPinpad = value; this.RaiseDataMemberChanged("TefPortaPinpad"); } }
        }
        private string _TefPortaPinpad;

        /// <summary>
        /// This is the last of the twelve editable terminal columns, with target TEF_TERMINAL.
        /// Every property after it belongs to the store side.
        /// </summary>
        [DataMember(Name = "TefTerminal", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[true];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.TEF_TERMINAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_TERMINAL.TEF_TERMINAL")]
        [Display(Name = "TefTerminal", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string TefTerminal
        {
            get { return this._TefTerminal; }
            set { if (this._TefTerminal != value) { this.RaiseDataMemberChanging("TefTerminal"); this._TefTerminal = value; this.RaiseDataMemberChanged("TefTerminal"); } }
        }
        private string _TefTerminal;

        /// <summary>
        /// The store-side columns start here. Each one carries IsEditable[false], has no
        /// BeltaroPublicationField and gets no entry in CreateMetaDataMaps, so this class adds no
        /// write mapping for them. The filter key records the path: this one goes from the terminal
        /// to LJV_LOJA to LNF_CONDICAO_PAGAMENTO, the same table behind DescCondicaoPgto and
        /// IdCondicaoPagamento. The setter is still public and raises the usual events if code
        /// assigns it.
        /// </summary>
        [DataMember(Name = "CodigoCondPagto", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO]")]
        [Display(Name = "CodigoCondPagto", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string CodigoCondPagto
        {
            get { return this._CodigoCondPagto; }
            set { if (this._CodigoCondPagto != value) { this.RaiseDataMemberChanging("CodigoCondPagto"); this._CodigoCondPagto = value; this.RaiseDataMemberChanged("CodigoCondPagto"); } }
        }
        private string _CodigoCondPagto;

        /// <summary>
        /// The path goes through TBC_FILIAL to TBC_PFJ. IdMunicipio, IdPais, IdRegimeTributario,
        /// IdUf and NomeFantasiaApelido are read through that same TBC_PFJ hop.
        /// </summary>
        [DataMember(Name = "CodigoPfj", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.TBC_FILIAL.TBC_PFJ.CODIGO_PFJ]")]
        [Display(Name = "CodigoPfj", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string CodigoPfj
        {
            get { return this._CodigoPfj; }
            set { if (this._CodigoPfj != value) { this.RaiseDataMemberChanging("CodigoPfj"); this._CodigoPfj = value; this.RaiseDataMemberChanged("CodigoPfj"); } }
        }
        private string _CodigoPfj;

        /// <summary>
        /// This is a direct column of LJV_LOJA, one hop from the terminal.
        /// </summary>
        [DataMember(Name = "CodLoja", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.COD_LOJA]")]
        [Display(Name = "CodLoja", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string CodLoja
        {
            get { return this._CodLoja; }
            set { if (this._CodLoja != value) { this.RaiseDataMemberChanging("CodLoja"); this._CodLoja = value; this.RaiseDataMemberChanged("CodLoja"); } }
        }
        private string _CodLoja;

        /// <summary>
        /// This is read through TBC_REGIAO_COMERCIAL, the same hop as IdRegiaoComercial and
        /// DescRegiaoComercial. The three describe one related row.
        /// </summary>
        [DataMember(Name = "CodRegiaoComercial", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.TBC_REGIAO_COMERCIAL.COD_REGIAO_COMERCIAL]")]
        [Display(Name = "CodRegiaoComercial", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string CodRegiaoComercial
        {
            get { return this._CodRegiaoComercial; }
            set { if (this._CodRegiaoComercial != value) { this.RaiseDataMemberChanging("CodRegiaoComercial"); this._CodRegiaoComercial = value; this.RaiseDataMemberChanged("CodRegiaoComercial"); } }
        }
        private string _CodRegiaoComercial;

        /// <summary>
        /// This is read through PRD_TABELA_PRECO, together with IdTabPreco and DescTabelaPreco.
        /// </summary>
        [DataMember(Name = "CodTabelaPreco", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.PRD_TABELA_PRECO.COD_TABELA_PRECO]")]
        [Display(Name = "CodTabelaPreco", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string CodTabelaPreco
        {
            get { return this._CodTabelaPreco; }
            set { if (this._CodTabelaPreco != value) { this.RaiseDataMemberChanging("CodTabelaPreco"); this._CodTabelaPreco = value; this.RaiseDataMemberChanged("CodTabelaPreco"); } }
        }
        private string _CodTabelaPreco;

        /// <summary>
        /// This is a direct LJV_LOJA string. Null and "" count as different for the setter.
        /// </summary>
        [DataMember(Name = "Complemento", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.COMPLEMENTO]")]
        [Display(Name = "Complemento", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string Complemento
        {
            get { return this._Complemento; }
            set { if (this._Complemento != value) { this.RaiseDataMemberChanging("Complemento"); this._Complemento = value; this.RaiseDataMemberChanged("Complemento"); } }
        }
        private string _Complemento;

        /// <summary>
        /// DateTime equality compares ticks only and ignores Kind. Assigning a Utc value with the
        /// same ticks over a Local one raises nothing and keeps the old Kind. Null over a date, or
        /// a date over null, always raises both events.
        /// </summary>
        [DataMember(Name = "DataAbertura", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.DATA_ABERTURA]")]
        [Display(Name = "DataAbertura", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public Nullable<DateTime> DataAbertura
        {
            get { return this._DataAbertura; }
            set { if (this._DataAbertura != value) { this.RaiseDataMemberChanging("DataAbertura"); this._DataAbertura = value; this.RaiseDataMemberChanged("DataAbertura"); } }
        }
        private Nullable<DateTime> _DataAbertura;

        /// <summary>
        /// This is non-nullable, so a new instance holds DateTime.MinValue, and assigning MinValue
        /// to it is silent. A missing date cannot be represented here, unlike the nullable
        /// DataAbertura.
        /// </summary>
        [DataMember(Name = "DataAtualizacao", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.DATA_ATUALIZACAO]")]
        [Display(Name = "DataAtualizacao", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public DateTime DataAtualizacao
        {
            get { return this._DataAtualizacao; }
            set { if (this._DataAtualizacao != value) { this.RaiseDataMemberChanging("DataAtualizacao"); this._DataAtualizacao = value; this.RaiseDataMemberChanged("DataAtualizacao"); } }
        }
        private DateTime _DataAtualizacao;

        /// <summary>
        /// This is also non-nullable with a MinValue default. The setter's tick comparison means a
        /// value that differs only in Kind does not count as a change.
        /// </summary>
        [DataMember(Name = "DataCadastro", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.DATA_CADASTRO]")]
        [Display(Name = "DataCadastro", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public DateTime DataCadastro
        {
            get { return this._DataCadastro; }
            set { if (this._DataCadastro != value) { this.RaiseDataMemberChanging("DataCadastro"); this._DataCadastro = value; this.RaiseDataMemberChanged("DataCadastro"); } }
        }
        private DateTime _DataCadastro;

        /// <summary>
        /// This is a nullable store date. Null is a state of its own, and null over null raises
        /// nothing.
        /// </summary>
        [DataMember(Name = "DataFechamento", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.DATA_FECHAMENTO]")]
        [Display(Name = "DataFechamento", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public DateTime? DataFechamento
        {
            get { return this._DataFechamento; }
            set { if (this._DataFechamento != value) { this.RaiseDataMemberChanging("DataFechamento"); this._DataFechamento = value; this.RaiseDataMemberChanged("DataFechamento"); } }
        }
        private DateTime? _DataFechamento;

        /// <summary>
        /// This is a nullable store date, read directly from LJV_LOJA. It follows the same
        /// tick-only comparison as the other dates.
        /// </summary>
        [DataMember(Name = "DataInativacao", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.DATA_INATIVACAO]")]
        [Display(Name = "DataInativacao", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public DateTime? DataInativacao
        {
            get { return this._DataInativacao; }
            set { if (this._DataInativacao != value) { this.RaiseDataMemberChanging("DataInativacao"); this._DataInativacao = value; this.RaiseDataMemberChanged("DataInativacao"); } }
        }
        private DateTime? _DataInativacao;

        /// <summary>
        /// This is a nullable store date. It is independent of DataInativacao: nothing in this
        /// class relates the two values.
        /// </summary>
        [DataMember(Name = "DataReativacao", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.DATA_REATIVACAO]")]
        [Display(Name = "DataReativacao", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public DateTime? DataReativacao
        {
            get { return this._DataReativacao; }
            set { if (this._DataReativacao != value) { this.RaiseDataMemberChanging("DataReativacao"); this._DataReativacao = value; this.RaiseDataMemberChanged("DataReativacao"); } }
        }
        private DateTime? _DataReativacao;

        /// <summary>
        /// This is a direct LJV_LOJA string kept as text. Leading zeros are therefore preserved and
        /// a value with them counts as different from one without.
        /// </summary>
        [DataMember(Name = "Ddd", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.DDD]")]
        [Display(Name = "Ddd", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string Ddd
        {
            get { return this._Ddd; }
            set { if (this._Ddd != value) { this.RaiseDataMemberChanging("Ddd"); this._Ddd = value; this.RaiseDataMemberChanged("Ddd"); } }
        }
        private string _Ddd;

        /// <summary>
        /// This is read through TBC_BANDEIRA_REDE, alongside IdBandeiraRede and CodBandeiraRede.
        /// </summary>
        [DataMember(Name = "DescBandeiraRede", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE]")]
        [Display(Name = "DescBandeiraRede", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string DescBandeiraRede
        {
            get { return this._DescBandeiraRede; }
            set { if (this._DescBandeiraRede != value) { this.RaiseDataMemberChanging("DescBandeiraRede"); this._DescBandeiraRede = value; this.RaiseDataMemberChanged("DescBandeiraRede"); } }
        }
        private string _DescBandeiraRede;

        /// <summary>
        /// This is read through LJV_CANAL_VENDA, alongside IdLjvCanalVenda and CodCanalVenda.
        /// </summary>
        [DataMember(Name = "DescCanalVenda", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.LJV_CANAL_VENDA.DESC_CANAL_VENDA]")]
        [Display(Name = "DescCanalVenda", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string DescCanalVenda
        {
            get { return this._DescCanalVenda; }
            set { if (this._DescCanalVenda != value) { this.RaiseDataMemberChanging("DescCanalVenda"); this._DescCanalVenda = value; this.RaiseDataMemberChanged("DescCanalVenda"); } }
        }
        private string _DescCanalVenda;

        /// <summary>
        /// This is read from the same LNF_CONDICAO_PAGAMENTO row as CodigoCondPagto and
        /// IdCondicaoPagamento.
        /// </summary>
        [DataMember(Name = "DescCondicaoPgto", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO]")]
        [Display(Name = "DescCondicaoPgto", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string DescCondicaoPgto
        {
            get { return this._DescCondicaoPgto; }
            set { if (this._DescCondicaoPgto != value) { this.RaiseDataMemberChanging("DescCondicaoPgto"); this._DescCondicaoPgto = value; this.RaiseDataMemberChanged("DescCondicaoPgto"); } }
        }
        private string _DescCondicaoPgto;

        /// <summary>
        /// This is read through STK_DEPOSITO, the hop shared by CodDeposito, IdStkDeposito and
        /// IdFilialPfjDeposito.
        /// </summary>
        [DataMember(Name = "DescDeposito", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.STK_DEPOSITO.DESC_DEPOSITO]")]
        [Display(Name = "DescDeposito", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string DescDeposito
        {
            get { return this._DescDeposito; }
            set { if (this._DescDeposito != value) { this.RaiseDataMemberChanging("DescDeposito"); this._DescDeposito = value; this.RaiseDataMemberChanged("DescDeposito"); } }
        }
        private string _DescDeposito;

        /// <summary>
        /// This reads DESC_GRUPO_ECONOMICO from the group linked directly to the store row. It
        /// pairs with IdGpecon.
        /// </summary>
        [DataMember(Name = "DescGrupoEconomico", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
        [Display(Name = "DescGrupoEconomico", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string DescGrupoEconomico
        {
            get { return this._DescGrupoEconomico; }
            set { if (this._DescGrupoEconomico != value) { this.RaiseDataMemberChanging("DescGrupoEconomico"); this._DescGrupoEconomico = value; this.RaiseDataMemberChanged("DescGrupoEconomico"); } }
        }
        private string _DescGrupoEconomico;

        /// <summary>
        /// This reads the same column name as DescGrupoEconomico, but through TBC_FILIAL. It comes
        /// from the group linked to the branch, not the one on the store row. It pairs with
        /// IdGpeconFilial, and the suffix keeps the two property names apart.
        /// </summary>
        [DataMember(Name = "DescGrupoEconomicoFilial", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.TBC_FILIAL.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
        [Display(Name = "DescGrupoEconomicoFilial", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string DescGrupoEconomicoFilial
        {
            get { return this._DescGrupoEconomicoFilial; }
            set { if (this._DescGrupoEconomicoFilial != value) { this.RaiseDataMemberChanging("DescGrupoEconomicoFilial"); this._DescGrupoEconomicoFilial = value; this.RaiseDataMemberChanged("DescGrupoEconomicoFilial"); } }
        }
        private string _DescGrupoEconomicoFilial;

        /// <summary>
        /// This is a direct LJV_LOJA string.
        /// </summary>
        [DataMember(Name = "DescLoja", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.DESC_LOJA]")]
        [Display(Name = "DescLoja", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string DescLoja
        {
            get { return this._DescLoja; }
            set { if (this._DescLoja != value) { this.RaiseDataMemberChanging("DescLoja"); this._DescLoja = value; this.RaiseDataMemberChanged("DescLoja"); } }
        }
        private string _DescLoja;

        /// <summary>
        /// This is ID_LOJA_AGRUPAMENTO reached through AGRUPAMENTO_SORTIMENTO. IdLojaAgrupamento
        /// reads the same column name through AGRUPAMENTO_COMERCIAL, so the two come from different
        /// relations. It is nullable, so null and 0 are distinct.
        /// </summary>
        [DataMember(Name = "IdLojaAgrupamentoSortimento", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.AGRUPAMENTO_SORTIMENTO.ID_LOJA_AGRUPAMENTO]")]
        [Display(Name = "IdLojaAgrupamentoSortimento", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public System.Nullable<int> IdLojaAgrupamentoSortimento
        {
            get { return this._IdLojaAgrupamentoSortimento; }
            set { if (this._IdLojaAgrupamentoSortimento != value) { this.RaiseDataMemberChanging("IdLojaAgrupamentoSortimento"); this._IdLojaAgrupamentoSortimento = value; this.RaiseDataMemberChanged("IdLojaAgrupamentoSortimento"); } }
        }
        private System.Nullable<int> _IdLojaAgrupamentoSortimento;

        /// <summary>
        /// This is read through TBC_FILIAL, TBC_PFJ and GEO_MUNICIPIO, three hops past the store.
        /// It is nullable.
        /// </summary>
        [DataMember(Name = "IdMunicipio", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.TBC_FILIAL.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO]")]
        [Display(Name = "IdMunicipio", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public System.Nullable<int> IdMunicipio
        {
            get { return this._IdMunicipio; }
            set { if (this._IdMunicipio != value) { this.RaiseDataMemberChanging("IdMunicipio"); this._IdMunicipio = value; this.RaiseDataMemberChanged("IdMunicipio"); } }
        }
        private System.Nullable<int> _IdMunicipio;

        /// <summary>
        /// This is read through LCF_OPERACAO_FINALIDADE, with DescOperacaoFinalidadePrincipal and
        /// IndicaOperacaoLoja.
        /// </summary>
        [DataMember(Name = "IdOperacaoFinalidadePrincipal", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE]")]
        [Display(Name = "IdOperacaoFinalidadePrincipal", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public System.Nullable<int> IdOperacaoFinalidadePrincipal
        {
            get { return this._IdOperacaoFinalidadePrincipal; }
            set { if (this._IdOperacaoFinalidadePrincipal != value) { this.RaiseDataMemberChanging("IdOperacaoFinalidadePrincipal"); this._IdOperacaoFinalidadePrincipal = value; this.RaiseDataMemberChanged("IdOperacaoFinalidadePrincipal"); } }
        }
        private System.Nullable<int> _IdOperacaoFinalidadePrincipal;

        /// <summary>
        /// This is a nullable short, holding -32768 to 32767 or null, read through TBC_PFJ and
        /// GEO_PAIS. DescPais comes directly from LJV_LOJA.DESC_PAIS instead, so the pair do not
        /// share a path.
        /// </summary>
        [DataMember(Name = "IdPais", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.TBC_FILIAL.TBC_PFJ.GEO_PAIS.ID_PAIS]")]
        [Display(Name = "IdPais", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public System.Nullable<short> IdPais
        {
            get { return this._IdPais; }
            set { if (this._IdPais != value) { this.RaiseDataMemberChanging("IdPais"); this._IdPais = value; this.RaiseDataMemberChanged("IdPais"); } }
        }
        private System.Nullable<short> _IdPais;

        /// <summary>
        /// This is the nullable id of the TBC_REGIAO_COMERCIAL row whose code and description sit
        /// in CodRegiaoComercial and DescRegiaoComercial.
        /// </summary>
        [DataMember(Name = "IdRegiaoComercial", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.TBC_REGIAO_COMERCIAL.ID_REGIAO_COMERCIAL]")]
        [Display(Name = "IdRegiaoComercial", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public System.Nullable<int> IdRegiaoComercial
        {
            get { return this._IdRegiaoComercial; }
            set { if (this._IdRegiaoComercial != value) { this.RaiseDataMemberChanging("IdRegiaoComercial"); this._IdRegiaoComercial = value; this.RaiseDataMemberChanged("IdRegiaoComercial"); } }
        }
        private System.Nullable<int> _IdRegiaoComercial;

        /// <summary>
        /// This is a nullable short read through TBC_FILIAL, TBC_PFJ and LCF_REGIME_TRIBUTARIO.
        /// </summary>
        [DataMember(Name = "IdRegimeTributario", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.TBC_FILIAL.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO]")]
        [Display(Name = "IdRegimeTributario", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public System.Nullable<short> IdRegimeTributario
        {
            get { return this._IdRegimeTributario; }
            set { if (this._IdRegimeTributario != value) { this.RaiseDataMemberChanging("IdRegimeTributario"); this._IdRegimeTributario = value; this.RaiseDataMemberChanged("IdRegimeTributario"); } }
        }
        private System.Nullable<short> _IdRegimeTributario;

        /// <summary>
        /// This is non-nullable, read from TBC_FILIAL. It starts at 0 on a new instance.
        /// </summary>
        [DataMember(Name = "IdFilialPfj", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.TBC_FILIAL.ID_FILIAL_PFJ]")]
        [Display(Name = "IdFilialPfj", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public int IdFilialPfj
        {
            get { return this._IdFilialPfj; }
            set { if (this._IdFilialPfj != value) { this.RaiseDataMemberChanging("IdFilialPfj"); this._IdFilialPfj = value; this.RaiseDataMemberChanged("IdFilialPfj"); } }
        }
        private int _IdFilialPfj;

        /// <summary>
        /// This is the same column name as IdFilialPfj, reached through STK_DEPOSITO and then
        /// TBC_FILIAL. Unlike IdFilialPfj it is nullable.
        /// </summary>
        [DataMember(Name = "IdFilialPfjDeposito", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.STK_DEPOSITO.TBC_FILIAL.ID_FILIAL_PFJ]")]
        [Display(Name = "IdFilialPfjDeposito", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public Nullable<int> IdFilialPfjDeposito
        {
            get { return this._IdFilialPfjDeposito; }
            set { if (this._IdFilialPfjDeposito != value) { this.RaiseDataMemberChanging("IdFilialPfjDeposito"); this._IdFilialPfjDeposito = value; this.RaiseDataMemberChanged("IdFilialPfjDeposito"); } }
        }
        private Nullable<int> _IdFilialPfjDeposito;

        /// <summary>
        /// This is a non-nullable int from the group linked to the store row, so it defaults to 0.
        /// </summary>
        [DataMember(Name = "IdGpecon", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        [Display(Name = "IdGpecon", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public int IdGpecon
        {
            get { return this._IdGpecon; }
            set { if (this._IdGpecon != value) { this.RaiseDataMemberChanging("IdGpecon"); this._IdGpecon = value; this.RaiseDataMemberChanged("IdGpecon"); } }
        }
        private int _IdGpecon;

        /// <summary>
        /// This is the non-nullable counterpart of IdGpecon, read through TBC_FILIAL.
        /// </summary>
        [DataMember(Name = "IdGpeconFilial", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.TBC_FILIAL.TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        [Display(Name = "IdGpeconFilial", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public int IdGpeconFilial
        {
            get { return this._IdGpeconFilial; }
            set { if (this._IdGpeconFilial != value) { this.RaiseDataMemberChanging("IdGpeconFilial"); this._IdGpeconFilial = value; this.RaiseDataMemberChanged("IdGpeconFilial"); } }
        }
        private int _IdGpeconFilial;

        /// <summary>
        /// This is a non-nullable int from LJV_CANAL_VENDA, defaulting to 0.
        /// </summary>
        [DataMember(Name = "IdLjvCanalVenda", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA]")]
        [Display(Name = "IdLjvCanalVenda", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public int IdLjvCanalVenda
        {
            get { return this._IdLjvCanalVenda; }
            set { if (this._IdLjvCanalVenda != value) { this.RaiseDataMemberChanging("IdLjvCanalVenda"); this._IdLjvCanalVenda = value; this.RaiseDataMemberChanged("IdLjvCanalVenda"); } }
        }
        private int _IdLjvCanalVenda;

        /// <summary>
        /// This is the nullable ID_LOJA_AGRUPAMENTO reached through AGRUPAMENTO_COMERCIAL. Compare
        /// IdLojaAgrupamentoSortimento, which uses the other relation.
        /// </summary>
        [DataMember(Name = "IdLojaAgrupamento", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.AGRUPAMENTO_COMERCIAL.ID_LOJA_AGRUPAMENTO]")]
        [Display(Name = "IdLojaAgrupamento", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public Nullable<int> IdLojaAgrupamento
        {
            get { return this._IdLojaAgrupamento; }
            set { if (this._IdLojaAgrupamento != value) { this.RaiseDataMemberChanging("IdLojaAgrupamento"); this._IdLojaAgrupamento = value; this.RaiseDataMemberChanged("IdLojaAgrupamento"); } }
        }
        private Nullable<int> _IdLojaAgrupamento;

        /// <summary>
        /// This is a direct LJV_LOJA string.
        /// </summary>
        [DataMember(Name = "Logradouro", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.LOGRADOURO]")]
        [Display(Name = "Logradouro", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string Logradouro
        {
            get { return this._Logradouro; }
            set { if (this._Logradouro != value) { this.RaiseDataMemberChanging("Logradouro"); this._Logradouro = value; this.RaiseDataMemberChanged("Logradouro"); } }
        }
        private string _Logradouro;

        /// <summary>
        /// Decimal equality ignores scale: 1.5 and 1.50 compare equal. Assigning 1.50 over a stored
        /// 1.5 therefore raises nothing and keeps the old representation. Null and 0 differ.
        /// </summary>
        [DataMember(Name = "Longitude", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.LONGITUDE]")]
        [Display(Name = "Longitude", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public System.Nullable<decimal> Longitude
        {
            get { return this._Longitude; }
            set { if (this._Longitude != value) { this.RaiseDataMemberChanging("Longitude"); this._Longitude = value; this.RaiseDataMemberChanged("Longitude"); } }
        }
        private System.Nullable<decimal> _Longitude;

        /// <summary>
        /// This is read through TBC_FILIAL and TBC_PFJ.
        /// </summary>
        [DataMember(Name = "NomeFantasiaApelido", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.TBC_FILIAL.TBC_PFJ.NOME_FANTASIA_APELIDO]")]
        [Display(Name = "NomeFantasiaApelido", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string NomeFantasiaApelido
        {
            get { return this._NomeFantasiaApelido; }
            set { if (this._NomeFantasiaApelido != value) { this.RaiseDataMemberChanging("NomeFantasiaApelido"); this._NomeFantasiaApelido = value; this.RaiseDataMemberChanged("NomeFantasiaApelido"); } }
        }
        private string _NomeFantasiaApelido;

        /// <summary>
        /// This is kept as a string, so "12" and "012" are different values for the setter.
        /// </summary>
        [DataMember(Name = "Numero", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.NUMERO]")]
        [Display(Name = "Numero", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string Numero
        {
            get { return this._Numero; }
            set { if (this._Numero != value) { this.RaiseDataMemberChanging("Numero"); this._Numero = value; this.RaiseDataMemberChanged("Numero"); } }
        }
        private string _Numero;

        /// <summary>
        /// This is a direct LJV_LOJA string with no format check in the setter.
        /// </summary>
        [DataMember(Name = "Telefone", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.TELEFONE]")]
        [Display(Name = "Telefone", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string Telefone
        {
            get { return this._Telefone; }
            set { if (this._Telefone != value) { this.RaiseDataMemberChanging("Telefone"); this._Telefone = value; this.RaiseDataMemberChanged("Telefone"); } }
        }
        private string _Telefone;

        /// <summary>
        /// This is a nullable byte, so it holds 0 to 255 or null. FatorF, FatorP, FatorQ, FatorS
        /// and FatorW that follow have the same shape, each read from its own LJV_LOJA column.
        /// </summary>
        [DataMember(Name = "FatorE", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.FATOR_E]")]
        [Display(Name = "FatorE", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public System.Nullable<System.Byte> FatorE
        {
            get { return this._FatorE; }
            set { if (this._FatorE != value) { this.RaiseDataMemberChanging("FatorE"); this._FatorE = value; this.RaiseDataMemberChanged("FatorE"); } }
        }
        private System.Nullable<System.Byte> _FatorE;

        /// <summary>
        /// This is a nullable byte from FATOR_F.
        /// </summary>
        [DataMember(Name = "FatorF", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.FATOR_F]")]
        [Display(Name = "FatorF", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public System.Nullable<System.Byte> FatorF
        {
            get { return this._FatorF; }
            set { if (this._FatorF != value) { this.RaiseDataMemberChanging("FatorF"); this._FatorF = value; this.RaiseDataMemberChanged("FatorF"); } }
        }
        private System.Nullable<System.Byte> _FatorF;

        /// <summary>
        /// This is a nullable byte from FATOR_P.
        /// </summary>
        [DataMember(Name = "FatorP", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.FATOR_P]")]
        [Display(Name = "FatorP", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public System.Nullable<System.Byte> FatorP
        {
            get { return this._FatorP; }
            set { if (this._FatorP != value) { this.RaiseDataMemberChanging("FatorP"); this._FatorP = value; this.RaiseDataMemberChanged("FatorP"); } }
        }
        private System.Nullable<System.Byte> _FatorP;

        /// <summary>
        /// This is a nullable byte from FATOR_Q.
        /// </summary>
        [DataMember(Name = "FatorQ", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.FATOR_Q]")]
        [Display(Name = "FatorQ", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public System.Nullable<System.Byte> FatorQ
        {
            get { return this._FatorQ; }
            set { if (this._FatorQ != value) { this.RaiseDataMemberChanging("FatorQ"); this._FatorQ = value; this.RaiseDataMemberChanged("FatorQ"); } }
        }
        private System.Nullable<System.Byte> _FatorQ;

        /// <summary>
        /// This is a nullable byte from FATOR_S.
        /// </summary>
        [DataMember(Name = "FatorS", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.FATOR_S]")]
        [Display(Name = "FatorS", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public System.Nullable<System.Byte> FatorS
        {
            get { return this._FatorS; }
            set { if (this._FatorS != value) { this.RaiseDataMemberChanging("FatorS"); this._FatorS = value; this.RaiseDataMemberChanged("FatorS"); } }
        }
        private System.Nullable<System.Byte> _FatorS;

        /// <summary>
        /// This is a nullable byte from FATOR_W, the last of the six.
        /// </summary>
        [DataMember(Name = "FatorW", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.FATOR_W]")]
        [Display(Name = "FatorW", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public System.Nullable<System.Byte> FatorW
        {
            get { return this._FatorW; }
            set { if (this._FatorW != value) { this.RaiseDataMemberChanging("FatorW"); this._FatorW = value; this.RaiseDataMemberChanged("FatorW"); } }
        }
        private System.Nullable<System.Byte> _FatorW;

        /// <summary>
        /// This is a nullable id read through TBC_BANDEIRA_REDE. Int32 is the same type as int.
        /// </summary>
        [DataMember(Name = "IdBandeiraRede", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE]")]
        [Display(Name = "IdBandeiraRede", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public System.Nullable<Int32> IdBandeiraRede
        {
            get { return this._IdBandeiraRede; }
            set { if (this._IdBandeiraRede != value) { this.RaiseDataMemberChanging("IdBandeiraRede"); this._IdBandeiraRede = value; this.RaiseDataMemberChanged("IdBandeiraRede"); } }
        }
        private System.Nullable<Int32> _IdBandeiraRede;

        /// <summary>
        /// This is a nullable id read through GEO_CEP. Cep, by contrast, is a string taken directly
        /// from LJV_LOJA.CEP.
        /// </summary>
        [DataMember(Name = "IdCep", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.GEO_CEP.ID_CEP]")]
        [Display(Name = "IdCep", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public System.Nullable<Int32> IdCep
        {
            get { return this._IdCep; }
            set { if (this._IdCep != value) { this.RaiseDataMemberChanging("IdCep"); this._IdCep = value; this.RaiseDataMemberChanged("IdCep"); } }
        }
        private System.Nullable<Int32> _IdCep;

        /// <summary>
        /// This is a nullable id of the LNF_CONDICAO_PAGAMENTO row behind CodigoCondPagto and
        /// DescCondicaoPgto.
        /// </summary>
        [DataMember(Name = "IdCondicaoPagamento", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO]")]
        [Display(Name = "IdCondicaoPagamento", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public System.Nullable<Int32> IdCondicaoPagamento
        {
            get { return this._IdCondicaoPagamento; }
            set { if (this._IdCondicaoPagamento != value) { this.RaiseDataMemberChanging("IdCondicaoPagamento"); this._IdCondicaoPagamento = value; this.RaiseDataMemberChanged("IdCondicaoPagamento"); } }
        }
        private System.Nullable<Int32> _IdCondicaoPagamento;

        /// <summary>
        /// This is a direct LJV_LOJA string.
        /// </summary>
        [DataMember(Name = "TipoLogradouro", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.TIPO_LOGRADOURO]")]
        [Display(Name = "TipoLogradouro", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string TipoLogradouro
        {
            get { return this._TipoLogradouro; }
            set { if (this._TipoLogradouro != value) { this.RaiseDataMemberChanging("TipoLogradouro"); this._TipoLogradouro = value; this.RaiseDataMemberChanged("TipoLogradouro"); } }
        }
        private string _TipoLogradouro;

        /// <summary>
        /// This is a direct LJV_LOJA string.
        /// </summary>
        [DataMember(Name = "Bairro", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.BAIRRO]")]
        [Display(Name = "Bairro", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string Bairro
        {
            get { return this._Bairro; }
            set { if (this._Bairro != value) { this.RaiseDataMemberChanging("Bairro"); this._Bairro = value; this.RaiseDataMemberChanged("Bairro"); } }
        }
        private string _Bairro;

        /// <summary>
        /// This is a string column on the store row itself, separate from the IdCep path.
        /// </summary>
        [DataMember(Name = "Cep", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.CEP]")]
        [Display(Name = "Cep", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string Cep
        {
            get { return this._Cep; }
            set { if (this._Cep != value) { this.RaiseDataMemberChanging("Cep"); this._Cep = value; this.RaiseDataMemberChanged("Cep"); } }
        }
        private string _Cep;

        /// <summary>
        /// This is a direct LJV_LOJA string. It does not come through the GEO_MUNICIPIO path used
        /// by IdMunicipio.
        /// </summary>
        [DataMember(Name = "Cidade", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.CIDADE]")]
        [Display(Name = "Cidade", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string Cidade
        {
            get { return this._Cidade; }
            set { if (this._Cidade != value) { this.RaiseDataMemberChanging("Cidade"); this._Cidade = value; this.RaiseDataMemberChanged("Cidade"); } }
        }
        private string _Cidade;

        /// <summary>
        /// This is read through TBC_BANDEIRA_REDE.
        /// </summary>
        [DataMember(Name = "CodBandeiraRede", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE]")]
        [Display(Name = "CodBandeiraRede", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string CodBandeiraRede
        {
            get { return this._CodBandeiraRede; }
            set { if (this._CodBandeiraRede != value) { this.RaiseDataMemberChanging("CodBandeiraRede"); this._CodBandeiraRede = value; this.RaiseDataMemberChanged("CodBandeiraRede"); } }
        }
        private string _CodBandeiraRede;

        /// <summary>
        /// This is read through LJV_CANAL_VENDA.
        /// </summary>
        [DataMember(Name = "CodCanalVenda", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.LJV_CANAL_VENDA.COD_CANAL_VENDA]")]
        [Display(Name = "CodCanalVenda", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string CodCanalVenda
        {
            get { return this._CodCanalVenda; }
            set { if (this._CodCanalVenda != value) { this.RaiseDataMemberChanging("CodCanalVenda"); this._CodCanalVenda = value; this.RaiseDataMemberChanged("CodCanalVenda"); } }
        }
        private string _CodCanalVenda;

        /// <summary>
        /// This is read through STK_DEPOSITO.
        /// </summary>
        [DataMember(Name = "CodDeposito", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.STK_DEPOSITO.COD_DEPOSITO]")]
        [Display(Name = "CodDeposito", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string CodDeposito
        {
            get { return this._CodDeposito; }
            set { if (this._CodDeposito != value) { this.RaiseDataMemberChanging("CodDeposito"); this._CodDeposito = value; this.RaiseDataMemberChanged("CodDeposito"); } }
        }
        private string _CodDeposito;

        /// <summary>
        /// This is read through AGRUPAMENTO_COMERCIAL. System.String is the same type as string.
        /// </summary>
        [DataMember(Name = "DescLojaAgrupamento", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.AGRUPAMENTO_COMERCIAL.DESC_LOJA_AGRUPAMENTO]")]
        [Display(Name = "DescLojaAgrupamento", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public System.String DescLojaAgrupamento
        {
            get { return this._DescLojaAgrupamento; }
            set { if (this._DescLojaAgrupamento != value) { this.RaiseDataMemberChanging("DescLojaAgrupamento"); this._DescLojaAgrupamento = value; this.RaiseDataMemberChanged("DescLojaAgrupamento"); } }
        }
        private System.String _DescLojaAgrupamento;

        /// <summary>
        /// This is read through AGRUPAMENTO_SORTIMENTO. It uses the same column name as
        /// DescLojaAgrupamento, taken from the other relation.
        /// </summary>
        [DataMember(Name = "DescLojaAgrupamentoSortimento", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.AGRUPAMENTO_SORTIMENTO.DESC_LOJA_AGRUPAMENTO]")]
        [Display(Name = "DescLojaAgrupamentoSortimento", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public System.String DescLojaAgrupamentoSortimento
        {
            get { return this._DescLojaAgrupamentoSortimento; }
            set { if (this._DescLojaAgrupamentoSortimento != value) { this.RaiseDataMemberChanging("DescLojaAgrupamentoSortimento"); this._DescLojaAgrupamentoSortimento = value; this.RaiseDataMemberChanged("DescLojaAgrupamentoSortimento"); } }
        }
        private System.String _DescLojaAgrupamentoSortimento;

        /// <summary>
        /// This is read through LCF_OPERACAO_FINALIDADE.
        /// </summary>
        [DataMember(Name = "DescOperacaoFinalidadePrincipal", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE]")]
        [Display(Name = "DescOperacaoFinalidadePrincipal", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public System.String DescOperacaoFinalidadePrincipal
        {
            get { return this._DescOperacaoFinalidadePrincipal; }
            set { if (this._DescOperacaoFinalidadePrincipal != value) { this.RaiseDataMemberChanging("DescOperacaoFinalidadePrincipal"); this._DescOperacaoFinalidadePrincipal = value; this.RaiseDataMemberChanged("DescOperacaoFinalidadePrincipal"); } }
        }
        private System.String _DescOperacaoFinalidadePrincipal;

        /// <summary>
        /// This is a direct column of LJV_LOJA, not taken through GEO_PAIS.
        /// </summary>
        [DataMember(Name = "DescPais", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.DESC_PAIS]")]
        [Display(Name = "DescPais", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public System.String DescPais
        {
            get { return this._DescPais; }
            set { if (this._DescPais != value) { this.RaiseDataMemberChanging("DescPais"); this._DescPais = value; this.RaiseDataMemberChanged("DescPais"); } }
        }
        private System.String _DescPais;

        /// <summary>
        /// This is read through TBC_REGIAO_COMERCIAL.
        /// </summary>
        [DataMember(Name = "DescRegiaoComercial", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.TBC_REGIAO_COMERCIAL.DESC_REGIAO_COMERCIAL]")]
        [Display(Name = "DescRegiaoComercial", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public System.String DescRegiaoComercial
        {
            get { return this._DescRegiaoComercial; }
            set { if (this._DescRegiaoComercial != value) { this.RaiseDataMemberChanging("DescRegiaoComercial"); this._DescRegiaoComercial = value; this.RaiseDataMemberChanged("DescRegiaoComercial"); } }
        }
        private System.String _DescRegiaoComercial;

        /// <summary>
        /// This is read through PRD_TABELA_PRECO.
        /// </summary>
        [DataMember(Name = "DescTabelaPreco", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.PRD_TABELA_PRECO.DESC_TABELA_PRECO]")]
        [Display(Name = "DescTabelaPreco", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public System.String DescTabelaPreco
        {
            get { return this._DescTabelaPreco; }
            set { if (this._DescTabelaPreco != value) { this.RaiseDataMemberChanging("DescTabelaPreco"); this._DescTabelaPreco = value; this.RaiseDataMemberChanged("DescTabelaPreco"); } }
        }
        private System.String _DescTabelaPreco;

        /// <summary>
        /// This is a direct column of LJV_LOJA. IdUf comes through TBC_PFJ and
        /// GEO_UNIDADE_FEDERACAO instead.
        /// </summary>
        [DataMember(Name = "DescUf", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.DESC_UF]")]
        [Display(Name = "DescUf", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public System.String DescUf
        {
            get { return this._DescUf; }
            set { if (this._DescUf != value) { this.RaiseDataMemberChanging("DescUf"); this._DescUf = value; this.RaiseDataMemberChanged("DescUf"); } }
        }
        private System.String _DescUf;

        /// <summary>
        /// This is a nullable int, so null and 0 are distinct.
        /// </summary>
        [DataMember(Name = "AreaM2", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.AREA_M2]")]
        [Display(Name = "AreaM2", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public System.Nullable<int> AreaM2
        {
            get { return this._AreaM2; }
            set { if (this._AreaM2 != value) { this.RaiseDataMemberChanging("AreaM2"); this._AreaM2 = value; this.RaiseDataMemberChanged("AreaM2"); } }
        }
        private System.Nullable<int> _AreaM2;

        /// <summary>
        /// This is the nullable id of the STK_DEPOSITO row.
        /// </summary>
        [DataMember(Name = "IdStkDeposito", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.STK_DEPOSITO.ID_STK_DEPOSITO]")]
        [Display(Name = "IdStkDeposito", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public int? IdStkDeposito
        {
            get { return this._IdStkDeposito; }
            set { if (this._IdStkDeposito != value) { this.RaiseDataMemberChanging("IdStkDeposito"); this._IdStkDeposito = value; this.RaiseDataMemberChanged("IdStkDeposito"); } }
        }
        private int? _IdStkDeposito;

        /// <summary>
        /// This is the nullable id of the PRD_TABELA_PRECO row.
        /// </summary>
        [DataMember(Name = "IdTabPreco", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.PRD_TABELA_PRECO.ID_TAB_PRECO]")]
        [Display(Name = "IdTabPreco", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public int? IdTabPreco
        {
            get { return this._IdTabPreco; }
            set { if (this._IdTabPreco != value) { this.RaiseDataMemberChanging("IdTabPreco"); this._IdTabPreco = value; this.RaiseDataMemberChanged("IdTabPreco"); } }
        }
        private int? _IdTabPreco;

        /// <summary>
        /// This is a nullable short read through TBC_FILIAL, TBC_PFJ and GEO_UNIDADE_FEDERACAO.
        /// </summary>
        [DataMember(Name = "IdUf", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.TBC_FILIAL.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF]")]
        [Display(Name = "IdUf", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public short? IdUf
        {
            get { return this._IdUf; }
            set { if (this._IdUf != value) { this.RaiseDataMemberChanging("IdUf"); this._IdUf = value; this.RaiseDataMemberChanged("IdUf"); } }
        }
        private short? _IdUf;

        /// <summary>
        /// This is the store's INATIVO column. It is read-only here and independent of the editable
        /// Inativo of the terminal, so the two can hold different values.
        /// </summary>
        [DataMember(Name = "InativoLoja", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.INATIVO]")]
        [Display(Name = "InativoLoja", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public bool InativoLoja
        {
            get { return this._InativoLoja; }
            set { if (this._InativoLoja != value) { this.RaiseDataMemberChanging("InativoLoja"); this._InativoLoja = value; this.RaiseDataMemberChanged("InativoLoja"); } }
        }
        private bool _InativoLoja;

        /// <summary>
        /// This is a plain bool from LJV_LOJA, defaulting to false.
        /// </summary>
        [DataMember(Name = "IndicaEcommerce", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.INDICA_ECOMMERCE]")]
        [Display(Name = "IndicaEcommerce", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public bool IndicaEcommerce
        {
            get { return this._IndicaEcommerce; }
            set { if (this._IndicaEcommerce != value) { this.RaiseDataMemberChanging("IndicaEcommerce"); this._IndicaEcommerce = value; this.RaiseDataMemberChanged("IndicaEcommerce"); } }
        }
        private bool _IndicaEcommerce;

        /// <summary>
        /// This is a plain bool from LJV_LOJA, defaulting to false.
        /// </summary>
        [DataMember(Name = "IndicaFranquia", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.INDICA_FRANQUIA]")]
        [Display(Name = "IndicaFranquia", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public bool IndicaFranquia
        {
            get { return this._IndicaFranquia; }
            set { if (this._IndicaFranquia != value) { this.RaiseDataMemberChanging("IndicaFranquia"); this._IndicaFranquia = value; this.RaiseDataMemberChanged("IndicaFranquia"); } }
        }
        private bool _IndicaFranquia;

        /// <summary>
        /// This is a nullable bool read through LCF_OPERACAO_FINALIDADE. It has three states, so
        /// null over false raises both events.
        /// </summary>
        [DataMember(Name = "IndicaOperacaoLoja", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.LCF_OPERACAO_FINALIDADE.INDICA_OPERACAO_LOJA]")]
        [Display(Name = "IndicaOperacaoLoja", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public bool? IndicaOperacaoLoja
        {
            get { return this._IndicaOperacaoLoja; }
            set { if (this._IndicaOperacaoLoja != value) { this.RaiseDataMemberChanging("IndicaOperacaoLoja"); this._IndicaOperacaoLoja = value; this.RaiseDataMemberChanged("IndicaOperacaoLoja"); } }
        }
        private bool? _IndicaOperacaoLoja;

        /// <summary>
        /// This is a plain bool from LJV_LOJA.
        /// </summary>
        [DataMember(Name = "IndicaSomenteCrm", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.INDICA_SOMENTE_CRM]")]
        [Display(Name = "IndicaSomenteCrm", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public bool IndicaSomenteCrm
        {
            get { return this._IndicaSomenteCrm; }
            set { if (this._IndicaSomenteCrm != value) { this.RaiseDataMemberChanging("IndicaSomenteCrm"); this._IndicaSomenteCrm = value; this.RaiseDataMemberChanged("IndicaSomenteCrm"); } }
        }
        private bool _IndicaSomenteCrm;

        /// <summary>
        /// This is a nullable decimal. As with Longitude, values equal apart from scale, such as
        /// 2.0 and 2.00, do not count as a change.
        /// </summary>
        [DataMember(Name = "Latitude", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.LATITUDE]")]
        [Display(Name = "Latitude", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public decimal? Latitude
        {
            get { return this._Latitude; }
            set { if (this._Latitude != value) { this.RaiseDataMemberChanging("Latitude"); this._Latitude = value; this.RaiseDataMemberChanged("Latitude"); } }
        }
        private decimal? _Latitude;

        /// <summary>
        /// Adds the twelve editable terminal columns to the LJV_TERMINAL entry of the list the base
        /// builds. The store-side properties get no entry. It returns that same list, with at most
        /// one new entry appended.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base list is used as returned and is not copied here. Entries the base put in it
            // stay in place.
            List<EdmEntityMetaData> metadatas = base.CreateMetaDataMaps();
            // The match is an exact, case-sensitive string comparison. If several entries carry
            // this name, only the first one is extended.
            var composedMetadata = metadatas.FirstOrDefault(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_TERMINAL");
            // When the base has no entry for the terminal set, one is built here, so the property
            // maps below always have an entry to go into.
            if (composedMetadata == null)
            {
                // This uses the same entity set name as the lookup, so a later lookup finds the
                // entry. EdmEntityType ties it to the LJV_TERMINAL type, and CheckExistence is set
                // false.
                composedMetadata = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_TERMINAL), QualifiedEntitySetName = "BeltaroOperacional.LJV_TERMINAL" };
                // The new entry must join the list, or the maps added below would be lost when the
                // list is returned.
                metadatas.Add(composedMetadata);
            }
            // Each entry links a property (Source) to a column (Target). EdmKey repeats the
            // BeltaroPublicationField EdmKey of that property. Each call adds all twelve entries
            // to whatever PropertiesMap already holds.
            composedMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_TERMINAL.COD_TERMINAL", Source = "CodTerminal", Target = "COD_TERMINAL", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_TERMINAL", RelationPropertyName = "LJV_TERMINAL" });
            composedMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_TERMINAL.DESC_TERMINAL", Source = "DescTerminal", Target = "DESC_TERMINAL", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_TERMINAL", RelationPropertyName = "LJV_TERMINAL" });
            composedMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_TERMINAL.ECF_PORTA", Source = "EcfPorta", Target = "ECF_PORTA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_TERMINAL", RelationPropertyName = "LJV_TERMINAL" });
            composedMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_TERMINAL.ECF_VELOCIDADE", Source = "EcfVelocidade", Target = "ECF_VELOCIDADE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_TERMINAL", RelationPropertyName = "LJV_TERMINAL" });
            composedMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_TERMINAL.ENDERECO_IP", Source = "EnderecoIp", Target = "ENDERECO_IP", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_TERMINAL", RelationPropertyName = "LJV_TERMINAL" });
            composedMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_TERMINAL.HOSTNAME", Source = "Hostname", Target = "HOSTNAME", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_TERMINAL", RelationPropertyName = "LJV_TERMINAL" });
            // This is the only entry with IsFK true. It names LJV_LOJA as entity set and relation,
            // but it is added to the terminal entry's map, which ties the terminal row to its
            // store.
            composedMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_TERMINAL.LJV_LOJA.ID_LOJA", Source = "IdLoja", Target = "ID_LOJA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA" });
            // This is the only entry with IsKey true, matching [Key] on IdTerminal and PrimaryKeys
            // on the class.
            composedMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_TERMINAL.ID_TERMINAL", Source = "IdTerminal", Target = "ID_TERMINAL", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_TERMINAL", RelationPropertyName = "LJV_TERMINAL" });
            // This maps the terminal's Inativo, not InativoLoja, which has no entry.
            composedMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_TERMINAL.INATIVO", Source = "Inativo", Target = "INATIVO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_TERMINAL", RelationPropertyName = "LJV_TERMINAL" });
            composedMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_TERMINAL.INDICA_TERMINAL_MESTRE", Source = "IndicaTerminalMestre", Target = "INDICA_TERMINAL_MESTRE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_TERMINAL", RelationPropertyName = "LJV_TERMINAL" });
            composedMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_TERMINAL.TEF_PORTA_PINPAD", Source = "TefPortaPinpad", Target = "TEF_PORTA_PINPAD", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_TERMINAL", RelationPropertyName = "LJV_TERMINAL" });
            composedMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_TERMINAL.TEF_TERMINAL", Source = "TefTerminal", Target = "TEF_TERMINAL", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_TERMINAL", RelationPropertyName = "LJV_TERMINAL" });
            // The same list is handed back to the caller, now holding the terminal entry with its
            // twelve maps.
            return metadatas;
        }
    }
}
