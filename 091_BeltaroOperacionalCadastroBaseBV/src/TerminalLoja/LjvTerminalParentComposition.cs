// The flat view of a terminal with the columns of its store, for the TerminalLoja screen's terminal grid (missing from the
// first commit; the TerminalLoja controller names it), built like LjvLojaHorarioParentComposition: the LjvTerminal fields,
// which CreateMetaDataMaps maps to LJV_TERMINAL, plus the LjvLoja fields read through the terminal's store.
namespace Beltaro.Operacional.CadastroBase.BV.TerminalLoja
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// Flattens one LJV_TERMINAL row and the columns of its LJV_LOJA store, plus a few columns
    /// reached one step further through that store, into a single serializable Entity keyed by
    /// IdTerminal. Every property keeps its value in a private backing field. Its setter calls
    /// RaiseDataMemberChanging and RaiseDataMemberChanged around the assignment, but only when the
    /// new value differs, so the base Entity hears of real changes only. The terminal's own columns
    /// carry a BeltaroPublicationField EdmKey and are marked editable. The store columns are marked
    /// not editable and have no EdmKey. CreateMetaDataMaps maps only the terminal columns and the
    /// store foreign key onto the LJV_TERMINAL entity set, and leaves every store column out of
    /// that map.
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LJV_TERMINAL.ID_TERMINAL", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdTerminal];ReadOnly[false];Entities[LJV_TERMINAL:IdTerminal];SubQueryInfo[];EdmEntityName[LJV_TERMINAL];EntityRelations[LJV_LOJA(LJV_LOJA)];EdmParentEntityName[LJV_LOJA];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LjvTerminalParentComposition")]
    public class LjvTerminalParentComposition : Entity
    {
        /// <summary>
        /// CodTerminal sets the pattern for every terminal column below. EmitDefaultValue = true
        /// makes the data contract write the member even when it is null. XmlAttribute makes
        /// XmlSerializer write it as an attribute rather than an element. FilterDataKey gives the
        /// column path used to filter the grid. The EdmKey must equal the EdmKey of the matching
        /// PropertiesMap entry in CreateMetaDataMaps, so a rename has to touch both places.
        /// </summary>
        [DataMember(Name = "CodTerminal", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[true];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.COD_TERMINAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_TERMINAL.COD_TERMINAL")]
        [Display(Name = "CodTerminal", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string CodTerminal
        {
            // The getter returns the backing field directly, with no lazy load or lookup, so the
            // value is whatever the last setter call or load put there.
            get { return this._CodTerminal; }
            // The setter compares with string !=, which compares by value. Assigning "T01" when
            // the field already holds "T01" raises no events, even if it is a different string
            // instance. Going from null to "" counts as a change and raises both events. Changing
            // is raised before the field is written and Changed after, so listeners see the old
            // value first and then the new one.
            set { if (this._CodTerminal != value) { this.RaiseDataMemberChanging("CodTerminal"); this._CodTerminal = value; this.RaiseDataMemberChanged("CodTerminal"); } }
        }
        /// <summary>
        /// The backing field is null until a setter call or a load fills it. It is the value the
        /// setter compares against, so writing it directly would skip the change notifications.
        /// </summary>
        private string _CodTerminal;

        /// <summary>
        /// DescTerminal is an editable terminal column, mapped to DESC_TERMINAL by the second
        /// PropertiesMap entry in CreateMetaDataMaps.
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
        /// EcfPorta is held as free text. The setter does no parsing or range check, so any string,
        /// including null, is stored as given.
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
        /// EcfVelocidade is an int? rather than int, so an unset value stays null instead of
        /// collapsing to 0. It maps to ECF_VELOCIDADE.
        /// </summary>
        [DataMember(Name = "EcfVelocidade", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[true];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.ECF_VELOCIDADE]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_TERMINAL.ECF_VELOCIDADE")]
        [Display(Name = "EcfVelocidade", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public int? EcfVelocidade
        {
            get { return this._EcfVelocidade; }
            // On int? the != operator is lifted. Null to null is equal and raises nothing, null to
            // 0 is a change, and 9600 to 9600 is not.
            set { if (this._EcfVelocidade != value) { this.RaiseDataMemberChanging("EcfVelocidade"); this._EcfVelocidade = value; this.RaiseDataMemberChanged("EcfVelocidade"); } }
        }
        private int? _EcfVelocidade;

        /// <summary>
        /// EnderecoIp is a plain string with no format check in the setter, so any text is accepted
        /// and stored as is.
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
        /// Hostname follows the same editable terminal-column pattern and maps to HOSTNAME.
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
        /// Unlike the other terminal columns, IdLoja's FilterDataKey and EdmKey run through
        /// LJV_LOJA. In CreateMetaDataMaps it is the one entry flagged IsFK and tagged with the
        /// LJV_LOJA set and relation, which makes it the link from the terminal to its store row.
        /// </summary>
        [DataMember(Name = "IdLoja", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[true];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.ID_LOJA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_TERMINAL.LJV_LOJA.ID_LOJA")]
        [Display(Name = "IdLoja", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public int IdLoja
        {
            get { return this._IdLoja; }
            // IdLoja is a non-nullable int, so a terminal that was never given a store reads 0
            // rather than null. The setter treats 0 to 0 as no change.
            set { if (this._IdLoja != value) { this.RaiseDataMemberChanging("IdLoja"); this._IdLoja = value; this.RaiseDataMemberChanged("IdLoja"); } }
        }
        private int _IdLoja;

        /// <summary>
        /// IdTerminal is named as the identity in four places: the [Key] attribute here,
        /// PrimaryKeys on the class, TemporaryKeyName in the class FunctionalPoint, and IsKey =
        /// true in its PropertiesMap entry. Changing one without the others would leave them
        /// disagreeing.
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
            // IdTerminal is a plain int, so a new object starts with IdTerminal 0 until a value is
            // assigned.
            set { if (this._IdTerminal != value) { this.RaiseDataMemberChanging("IdTerminal"); this._IdTerminal = value; this.RaiseDataMemberChanged("IdTerminal"); } }
        }
        private int _IdTerminal;

        /// <summary>
        /// Inativo is a non-nullable bool. A row whose value was never set reads false, and the
        /// setter raises events only when the flag actually flips.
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
        /// IndicaTerminalMestre is the same kind of non-nullable flag, defaulting to false, and
        /// maps to INDICA_TERMINAL_MESTRE.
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
        /// TefPortaPinpad is free text mapped to TEF_PORTA_PINPAD, with no validation in the
        /// setter.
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
        /// TefTerminal is the last editable terminal column. From here on every property comes from
        /// the store or from a row reached through it.
        /// </summary>
        [DataMember(Name = "TefTerminal", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[true];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.TEF_TERMINAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_TERMINAL.TEF_TERMINAL")]
        [Display(Name = "TefTerminal", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string TefTerminal
        {
            get { return this._TefTerminal; }
            // TefTerminal's setter is the same as the others. Its PropertiesMap entry is the last
            // one CreateMetaDataMaps adds.
            set { if (this._TefTerminal != value) { this.RaiseDataMemberChanging("TefTerminal"); this._TefTerminal = value; this.RaiseDataMemberChanged("TefTerminal"); } }
        }
        private string _TefTerminal;

        /// <summary>
        /// Bairro is the first store column. It is IsEditable[false], has no
        /// BeltaroPublicationField, and is absent from CreateMetaDataMaps, so nothing here maps it
        /// back to a column. Its setter still raises change events, so filling it from a query
        /// notifies listeners like any other member.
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
        /// Cep is typed as string, so leading zeros and punctuation survive exactly as loaded.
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
        /// Cidade is read straight off LJV_LOJA, one step from the terminal, as its FilterDataKey
        /// path shows.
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
        /// CodCanalVenda's path takes two steps, terminal to LJV_LOJA and then to LJV_CANAL_VENDA.
        /// The value depends on the store having that related row.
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
        /// CodigoFilial is reached through the store's TBC_FILIAL row, like IdFilialPfj and
        /// NomeFilial below.
        /// </summary>
        [DataMember(Name = "CodigoFilial", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.TBC_FILIAL.CODIGO_FILIAL]")]
        [Display(Name = "CodigoFilial", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string CodigoFilial
        {
            get { return this._CodigoFilial; }
            set { if (this._CodigoFilial != value) { this.RaiseDataMemberChanging("CodigoFilial"); this._CodigoFilial = value; this.RaiseDataMemberChanged("CodigoFilial"); } }
        }
        private string _CodigoFilial;

        /// <summary>
        /// CodLoja is the store's own code, shown next to IdLoja, which is the only store value
        /// mapped for writing.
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
        /// CodRegiaoComercial comes through TBC_REGIAO_COMERCIAL and is paired with
        /// DescRegiaoComercial and IdRegiaoComercial from the same related row.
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
        /// Complemento is one of the store address columns (Logradouro, Numero, Complemento,
        /// Bairro, Cidade, Cep), all kept as strings and all marked not editable.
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
        /// DescCanalVenda is the description from the same LJV_CANAL_VENDA row as CodCanalVenda and
        /// IdLjvCanalVenda.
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
        /// DescGrupoEconomico comes through TBC_GRUPO_ECONOMICO, the same related row that supplies
        /// IdGpecon.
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
        /// DescLoja is read directly from LJV_LOJA and only filled in, never mapped back.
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
        /// DescPais is a store column on LJV_LOJA itself, not a path through another table.
        /// </summary>
        [DataMember(Name = "DescPais", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.DESC_PAIS]")]
        [Display(Name = "DescPais", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string DescPais
        {
            get { return this._DescPais; }
            set { if (this._DescPais != value) { this.RaiseDataMemberChanging("DescPais"); this._DescPais = value; this.RaiseDataMemberChanged("DescPais"); } }
        }
        private string _DescPais;

        /// <summary>
        /// DescRegiaoComercial pairs with CodRegiaoComercial, both read through
        /// TBC_REGIAO_COMERCIAL.
        /// </summary>
        [DataMember(Name = "DescRegiaoComercial", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.TBC_REGIAO_COMERCIAL.DESC_REGIAO_COMERCIAL]")]
        [Display(Name = "DescRegiaoComercial", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string DescRegiaoComercial
        {
            get { return this._DescRegiaoComercial; }
            set { if (this._DescRegiaoComercial != value) { this.RaiseDataMemberChanging("DescRegiaoComercial"); this._DescRegiaoComercial = value; this.RaiseDataMemberChanged("DescRegiaoComercial"); } }
        }
        private string _DescRegiaoComercial;

        /// <summary>
        /// DescUf is taken straight from LJV_LOJA, like DescPais.
        /// </summary>
        [DataMember(Name = "DescUf", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.DESC_UF]")]
        [Display(Name = "DescUf", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string DescUf
        {
            get { return this._DescUf; }
            set { if (this._DescUf != value) { this.RaiseDataMemberChanging("DescUf"); this._DescUf = value; this.RaiseDataMemberChanged("DescUf"); } }
        }
        private string _DescUf;

        /// <summary>
        /// IdBandeiraRede is declared Nullable&lt;int&gt;, so a null here is distinct from 0. The
        /// ids IdFilialPfj, IdGpecon and IdLjvCanalVenda are plain int and read 0 when unset.
        /// </summary>
        [DataMember(Name = "IdBandeiraRede", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE]")]
        [Display(Name = "IdBandeiraRede", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public Nullable<int> IdBandeiraRede
        {
            get { return this._IdBandeiraRede; }
            // With Nullable<int> the comparison is lifted the same way as for int?. Null to null
            // raises nothing, and null to any number raises both events.
            set { if (this._IdBandeiraRede != value) { this.RaiseDataMemberChanging("IdBandeiraRede"); this._IdBandeiraRede = value; this.RaiseDataMemberChanged("IdBandeiraRede"); } }
        }
        private Nullable<int> _IdBandeiraRede;

        /// <summary>
        /// IdFilialPfj is a plain int, so an unloaded value of 0 cannot be told apart from a real
        /// 0.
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
        /// IdGpecon is used under its own name. It is a plain int read through TBC_GRUPO_ECONOMICO.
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
        /// IdBeltaro comes from the same TBC_BANDEIRA_REDE row as IdBandeiraRede and is likewise
        /// nullable.
        /// </summary>
        [DataMember(Name = "IdBeltaro", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BELTARO]")]
        [Display(Name = "IdBeltaro", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public Nullable<int> IdBeltaro
        {
            get { return this._IdBeltaro; }
            set { if (this._IdBeltaro != value) { this.RaiseDataMemberChanging("IdBeltaro"); this._IdBeltaro = value; this.RaiseDataMemberChanged("IdBeltaro"); } }
        }
        private Nullable<int> _IdBeltaro;

        /// <summary>
        /// IdLjvCanalVenda is a non-nullable int from LJV_CANAL_VENDA. Its Cod and Desc partners
        /// above are strings and can be null.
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
        /// IdRegiaoComercial is nullable, while its code and description partners are strings, so
        /// all three can be empty together.
        /// </summary>
        [DataMember(Name = "IdRegiaoComercial", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.TBC_REGIAO_COMERCIAL.ID_REGIAO_COMERCIAL]")]
        [Display(Name = "IdRegiaoComercial", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public Nullable<int> IdRegiaoComercial
        {
            get { return this._IdRegiaoComercial; }
            set { if (this._IdRegiaoComercial != value) { this.RaiseDataMemberChanging("IdRegiaoComercial"); this._IdRegiaoComercial = value; this.RaiseDataMemberChanged("IdRegiaoComercial"); } }
        }
        private Nullable<int> _IdRegiaoComercial;

        /// <summary>
        /// Logradouro is read from LJV_LOJA and, like every store column, has no PropertiesMap
        /// entry.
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
        /// NomeFilial is the third value drawn from TBC_FILIAL, after CodigoFilial and IdFilialPfj.
        /// </summary>
        [DataMember(Name = "NomeFilial", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.TBC_FILIAL.NOME_FILIAL]")]
        [Display(Name = "NomeFilial", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string NomeFilial
        {
            get { return this._NomeFilial; }
            set { if (this._NomeFilial != value) { this.RaiseDataMemberChanging("NomeFilial"); this._NomeFilial = value; this.RaiseDataMemberChanged("NomeFilial"); } }
        }
        private string _NomeFilial;

        /// <summary>
        /// Numero is a string, not a number, so values like "12A" or "S/N" are stored unchanged.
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
        /// TipoLogradouro is the last store column. It is marked not editable and only carries what
        /// the load put into it.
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
        /// CreateMetaDataMaps builds the property-to-column map the base Entity uses for
        /// LJV_TERMINAL. It takes the base list and adds to it, so the base entries survive.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base list is fetched first so this method only appends to it and never drops
            // what the base produced.
            List<EdmEntityMetaData> metadatas = base.CreateMetaDataMaps();
            // The lookup uses the exact set name string. If it differed from the one used when
            // creating the entry, each call would add a second LJV_TERMINAL entry instead of
            // reusing the first.
            var composedMetadata = metadatas.FirstOrDefault(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_TERMINAL");
            if (composedMetadata == null)
            {
                // When the base has no LJV_TERMINAL entry, one is created with CheckExistence =
                // false and the LJV_TERMINAL entity type. It is added to the list so the returned
                // maps include it.
                composedMetadata = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_TERMINAL), QualifiedEntitySetName = "BeltaroOperacional.LJV_TERMINAL" };
                metadatas.Add(composedMetadata);
            }
            // Each entry pairs a property name (Source) with its column (Target). Its EdmKey
            // repeats the one on the property's attribute. Entries follow the property declaration
            // order, from CodTerminal to TefTerminal.
            composedMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_TERMINAL.COD_TERMINAL", Source = "CodTerminal", Target = "COD_TERMINAL", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_TERMINAL", RelationPropertyName = "LJV_TERMINAL" });
            composedMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_TERMINAL.DESC_TERMINAL", Source = "DescTerminal", Target = "DESC_TERMINAL", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_TERMINAL", RelationPropertyName = "LJV_TERMINAL" });
            composedMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_TERMINAL.ECF_PORTA", Source = "EcfPorta", Target = "ECF_PORTA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_TERMINAL", RelationPropertyName = "LJV_TERMINAL" });
            composedMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_TERMINAL.ECF_VELOCIDADE", Source = "EcfVelocidade", Target = "ECF_VELOCIDADE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_TERMINAL", RelationPropertyName = "LJV_TERMINAL" });
            composedMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_TERMINAL.ENDERECO_IP", Source = "EnderecoIp", Target = "ENDERECO_IP", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_TERMINAL", RelationPropertyName = "LJV_TERMINAL" });
            composedMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_TERMINAL.HOSTNAME", Source = "Hostname", Target = "HOSTNAME", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_TERMINAL", RelationPropertyName = "LJV_TERMINAL" });
            // IdLoja is the only entry with IsFK = true. Its set and relation names point at
            // LJV_LOJA, even though it is added to the LJV_TERMINAL entry.
            composedMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_TERMINAL.LJV_LOJA.ID_LOJA", Source = "IdLoja", Target = "ID_LOJA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA" });
            // IdTerminal is the only entry with IsKey = true, matching [Key] and the class-level
            // PrimaryKeys.
            composedMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_TERMINAL.ID_TERMINAL", Source = "IdTerminal", Target = "ID_TERMINAL", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_TERMINAL", RelationPropertyName = "LJV_TERMINAL" });
            composedMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_TERMINAL.INATIVO", Source = "Inativo", Target = "INATIVO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_TERMINAL", RelationPropertyName = "LJV_TERMINAL" });
            composedMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_TERMINAL.INDICA_TERMINAL_MESTRE", Source = "IndicaTerminalMestre", Target = "INDICA_TERMINAL_MESTRE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_TERMINAL", RelationPropertyName = "LJV_TERMINAL" });
            composedMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_TERMINAL.TEF_PORTA_PINPAD", Source = "TefPortaPinpad", Target = "TEF_PORTA_PINPAD", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_TERMINAL", RelationPropertyName = "LJV_TERMINAL" });
            // This is the twelfth and last entry: eleven terminal columns plus the IdLoja foreign
            // key. No store column below TefTerminal gets an entry.
            composedMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_TERMINAL.TEF_TERMINAL", Source = "TefTerminal", Target = "TEF_TERMINAL", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_TERMINAL", RelationPropertyName = "LJV_TERMINAL" });
            // The same list object the base returned is handed back, now holding the added or
            // extended LJV_TERMINAL entry.
            return metadatas;
        }
    }
}
