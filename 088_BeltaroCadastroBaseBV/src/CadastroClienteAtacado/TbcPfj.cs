/*
 * Maps person rows of TBC_PFJ to a serializable view for the wholesale customer registration,
 * which notifies on each property change and has search, save hooks and one property per mapped
 * column. Both search overloads pass their source query through the private Select projection, so
 * every row read gets the same column-to-property mapping, and the three flags that have no column
 * stay false. On save, OnSavingChanges stamps the registration dates according to the kind of
 * operation. The other save hooks and the search filter change nothing. Every mapped property uses
 * the same setter sequence: compare, validate, raise changing, store, raise changed.
 */
namespace Beltaro.CadastroBase.BV.CadastroClienteAtacado
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using Beltaro.CadastroBase.BM;
    using Beltaro.Data;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Tools;

    /// <summary>
    /// The person (TBC_PFJ) as the wholesale customer registration shows and saves it: identification, address and
    /// contacts of one row, keyed by ID_PFJ, and the flags the screen reads (ZenratixSuccess, masking, screen access)
    /// that are no columns. Written after the service's field list and excluded filters (the columns it names) in
    /// the form of the module's other views (CadastroClienteSimplificado.TbcPfj).
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "TbcPfj")]
    [BeltaroPublicationView(PrimaryKeys = "TBC_PFJ.ID_PFJ", IsUpdatable = true, EdmName = "Beltaro.CadastroBase.BM.BeltaroCadastroBase")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Cliente Atacado];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TbcPfj];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdPfj];ReadOnly[false];SubQueryInfo[];EdmEntityName[TBC_PFJ];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    public partial class TbcPfj : Beltaro.Data.Entity
    {
        /// <summary>
        /// Chains to the overload with true. That overload's body assigns nothing, so a new
        /// instance starts with every bool false, every string and nullable value null, IdPfj at 0
        /// and both dates at DateTime.MinValue, until OnSavingChanges, the projection or the caller
        /// sets them.
        /// </summary>
        public TbcPfj() : this(true)
        {
        }

        /// <param name="setDefaults">A new wholesale customer is no store customer, supplier, carrier, branch or foreigner.</param>
        public TbcPfj(bool setDefaults)
        {
        }

        /// <summary>
        /// Returns a one-element list that holds only this instance. The class attribute declares
        /// EntityRelations empty and a CompositionHierarchy of TbcPfj alone, so there are no nested
        /// entities to flatten. Because the method is virtual, a derived view can override it to
        /// add children.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            // A new list is built on each call, so a caller that adds to or clears the returned
            // list does not affect what later calls return.
            return new List<object> { this };
        }

        /// <summary>
        /// Stamps the registration dates the table requires: both on insert, the change date on update.
        /// </summary>
        public void OnSavingChanges(CadastroClienteAtacadoDomainService context, ChangeOperation changeOperation)
        {
            // Only an insert sets the registration date. An update keeps whatever DataCadastro the
            // entity already carries, which for a row read through Select is the stored
            // DATA_CADASTRO value.
            if (changeOperation == ChangeOperation.Insert)
                this.DataCadastro = DateTime.Now;
            // Delete, or any other ChangeOperation, fails both checks and leaves both dates
            // untouched. On insert the two DateTime.Now reads are separate, so DataAlteracao can
            // be a few ticks later than DataCadastro. Example: an insert sets both dates, and an
            // update an hour later moves only DataAlteracao. The values use the server's local
            // clock, not UTC.
            if (changeOperation == ChangeOperation.Insert || changeOperation == ChangeOperation.Update)
                this.DataAlteracao = DateTime.Now;
        }

        /// <summary>Nothing follows the save of a wholesale customer here (the send to Zenratix is not part of this build).</summary>
        public void OnSavedChanges(CadastroClienteAtacadoDomainService context, ChangeOperation changeOperation)
        {
        }

        /// <summary>
        /// Receives the same context and operation as the other hooks but does no work, so nothing
        /// is done for this view after the transaction.
        /// </summary>
        public void OnTransactedChanges(CadastroClienteAtacadoDomainService context, ChangeOperation changeOperation)
        {
        }

        /// <summary>Every person of the context, as this view.</summary>
        public static IQueryable<TbcPfj> OnSearchingReplacement(BeltaroCadastroBase context)
        {
            // Passes the whole TBC_PFJ set through Select with no condition. The result is still
            // an IQueryable, so any filter, sort or page a caller adds afterwards becomes part of
            // the same database query instead of running in memory.
            return Select(context.TBC_PFJ);
        }

        /// <summary>The persons that the Entity SQL condition (built from the search) selects, as this view.</summary>
        public static IQueryable<TbcPfj> OnSearchingReplacement(BeltaroCadastroBase context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // The condition string and the parameters, turned into an array, go to the
            // string-based Where overload before the projection runs. The text must therefore name
            // TBC_PFJ columns such as CNPJ_CPF, not view properties such as CnpjCpf, and its
            // parameter names must match those in the list. ToArray dereferences parameters, so a
            // null list throws NullReferenceException before any query is built.
            return Select(context.TBC_PFJ.Where(dynQuery, parameters.ToArray()));
        }

        /// <summary>No further filter on the wholesale customers' query.</summary>
        public static void OnSearching(ref IQueryable<TbcPfj> query, bool noAssociations = false, List<EntitySearch> entitySearchList = null)
        {
        }

        /// <summary>
        /// The one row-to-view mapping that both search overloads share. It sits inside an
        /// expression, so the provider turns it into the SELECT list and reads only these columns.
        /// A property not assigned here arrives with its default: ZenratixSuccess,
        /// IndicaParametroMascaramentoAtivo and IndicaAcessoViaTela are always false after a
        /// search. A column added to the view must also be added here, or it keeps its default in
        /// every row read.
        /// </summary>
        private static IQueryable<TbcPfj> Select(IQueryable<TBC_PFJ> source)
        {
            // Most property names are the column names without underscores, with two exceptions:
            // DescPais reads PAIS and Obs reads OBS_ENDERECO, matching the EdmKey of those
            // properties. The non-nullable targets (IdPfj, both dates and the five role flags)
            // take their columns directly. This compiles only because those entity columns have
            // the same non-nullable types.
            return source.Select(e => new TbcPfj
            {
                IdPfj = e.ID_PFJ, CodigoPfj = e.CODIGO_PFJ, RazaoSocialNomeCompleto = e.RAZAO_SOCIAL_NOME_COMPLETO, NomeFantasiaApelido = e.NOME_FANTASIA_APELIDO,
                LxPfjFisicaJuridica = e.LX_PFJ_FISICA_JURIDICA, CnpjCpf = e.CNPJ_CPF, InscrEstadual = e.INSCR_ESTADUAL, InscrMunicipal = e.INSCR_MUNICIPAL, InscricaoSuframa = e.INSCRICAO_SUFRAMA,
                DataCadastro = e.DATA_CADASTRO, DataAlteracao = e.DATA_ALTERACAO, IndicaClienteLoja = e.INDICA_CLIENTE_LOJA, IndicaFornecedor = e.INDICA_FORNECEDOR,
                IndicaTransportadora = e.INDICA_TRANSPORTADORA, IndicaFilial = e.INDICA_FILIAL, IndicaEstrangeiro = e.INDICA_ESTRANGEIRO, LxTipoLogradouro = e.LX_TIPO_LOGRADOURO,
                Logradouro = e.LOGRADOURO, Numero = e.NUMERO, Complemento = e.COMPLEMENTO, Bairro = e.BAIRRO, Municipio = e.MUNICIPIO, Uf = e.UF, Cep = e.CEP, DescPais = e.PAIS,
                Obs = e.OBS_ENDERECO, DdiCelular = e.DDI_CELULAR, DddCelular = e.DDD_CELULAR, FoneCelular = e.FONE_CELULAR, DdiFixo = e.DDI_FIXO, DddFixo = e.DDD_FIXO,
                FoneFixo = e.FONE_FIXO, Ramal = e.RAMAL, Email = e.EMAIL, IdUsuario = e.ID_USUARIO
            });
        }

        /// <summary>Whether the customer's last send to Zenratix succeeded (no column: filtered in memory by the service).</summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Integrado", AutoGenerateField = false)]
        [FunctionalPoint("Precision[0:0];IsEditable[false];ObjectClass[CheckBox];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = "0")]
        public bool ZenratixSuccess { get; set; }

        /// <summary>Whether the masking of personal data is on for the screen (no column).</summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(AutoGenerateField = false)]
        [FunctionalPoint("Precision[0:0];IsEditable[false];ObjectClass[CheckBox];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = "0")]
        public bool IndicaParametroMascaramentoAtivo { get; set; }

        /// <summary>Whether the row was read through the screen (no column).</summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(AutoGenerateField = false)]
        [FunctionalPoint("Precision[0:0];IsEditable[false];ObjectClass[CheckBox];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = "0")]
        public bool IndicaAcessoViaTela { get; set; }

        /// <summary>
        /// The view's Key, and the column named in the class's PrimaryKeys. It is not editable,
        /// carries IsAutomaticSequency[true] in its FunctionalPoint string, and the class attribute
        /// names it as TemporaryKeyName. Because IsRequired and EmitDefaultValue are both true, an
        /// unsaved row is serialized with IdPfj 0 instead of leaving the member out.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdPfj", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(false)]
        [Display(Name = "Código Interno", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [Key()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ.ID_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_PFJ.ID_PFJ")]
        public int IdPfj
        {
            // Reads the backing field directly, with no validation and no events, so reading the
            // key has no side effects.
            get { return this._IdPfj; }
            set
            {
                // Assigning the value already held does nothing: no validation, no events, no
                // change tracking. Setting IdPfj to 32 when it is 32 is silent, while changing 32
                // to 33 runs the whole sequence below.
                if (this._IdPfj != value)
                {
                    // Validation runs before anything changes. If it throws, the field keeps its
                    // old value and neither event fires. It receives the incoming value, not the
                    // stored one.
                    this.ValidateProperty("IdPfj", value);
                    // Raised while the field still holds the old value, so a handler that reads
                    // IdPfj at this point sees the previous key.
                    this.RaiseDataMemberChanging("IdPfj");
                    // The only place the key is stored. The object initializer in Select also
                    // comes through this setter, so projected rows are validated and notified the
                    // same way.
                    this._IdPfj = value;
                    // Raised only after the store, so handlers of this event read the new key.
                    this.RaiseDataMemberChanged("IdPfj");
                }
            }
        }
        /// <summary>
        /// Holds 0 until the projection, deserialization or a caller sets it.
        /// </summary>
        private int _IdPfj;

        /// <summary>
        /// Optional text limited by BeltaroStringLength(18), matching Precision[18:0]. Because
        /// IsRequired is false on the data contract, a message without this member leaves it null.
        /// </summary>
        [DataMember(IsRequired = false, Name = "CodigoPfj", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(18)]
        [FunctionalPoint("Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ.CODIGO_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_PFJ.CODIGO_PFJ")]
        public string CodigoPfj
        {
            get { return this._CodigoPfj; }
            set
            {
                // String != compares content ordinally, so "32" assigned over an equal "32" from
                // another instance is no change. "32" over " 32", or over null, is a change and
                // raises both events.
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
        /// Stored exactly as it passes validation: the setter does no trimming and no case change.
        /// </summary>
        private string _CodigoPfj;

        /// <summary>
        /// Order 3 and length 120, the longest name field of the view. It is labelled as either the
        /// full name or the company name and shares the column for both kinds of person.
        /// </summary>
        [DataMember(IsRequired = false, Name = "RazaoSocialNomeCompleto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Nome Completo / Razão Social", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(120)]
        [FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO")]
        public string RazaoSocialNomeCompleto
        {
            get { return this._RazaoSocialNomeCompleto; }
            set
            {
                // The comparison is case-sensitive: "FILIAL TESTE" replacing "Filial Teste" counts
                // as a change and fires both events.
                if (this._RazaoSocialNomeCompleto != value)
                {
                    this.ValidateProperty("RazaoSocialNomeCompleto", value);
                    this.RaiseDataMemberChanging("RazaoSocialNomeCompleto");
                    this._RazaoSocialNomeCompleto = value;
                    this.RaiseDataMemberChanged("RazaoSocialNomeCompleto");
                }
            }
        }
        /// <summary>
        /// Null until set. A null and an empty string are different values for the guard above.
        /// </summary>
        private string _RazaoSocialNomeCompleto;

        /// <summary>
        /// Limited to 60, half of RazaoSocialNomeCompleto's 120, so copying a long full name into
        /// this field can exceed its declared length.
        /// </summary>
        [DataMember(IsRequired = false, Name = "NomeFantasiaApelido", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Apelido / Nome Fantasia", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ.NOME_FANTASIA_APELIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_PFJ.NOME_FANTASIA_APELIDO")]
        public string NomeFantasiaApelido
        {
            get { return this._NomeFantasiaApelido; }
            set
            {
                if (this._NomeFantasiaApelido != value)
                {
                    // The property name is passed as a string literal to validation and to both
                    // events. Renaming the property without these strings would validate and
                    // notify under the old name.
                    this.ValidateProperty("NomeFantasiaApelido", value);
                    this.RaiseDataMemberChanging("NomeFantasiaApelido");
                    this._NomeFantasiaApelido = value;
                    this.RaiseDataMemberChanged("NomeFantasiaApelido");
                }
            }
        }
        private string _NomeFantasiaApelido;

        /// <summary>
        /// Nullable byte, so 0 to 255 or null. IsRequired false and IsNull[true] allow a row with
        /// no value. The FunctionalPoint string shows it as a NumericTextBox.
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxPfjFisicaJuridica", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Pessoa Física / Jurídica", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ.LX_PFJ_FISICA_JURIDICA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_PFJ.LX_PFJ_FISICA_JURIDICA")]
        public Nullable<byte> LxPfjFisicaJuridica
        {
            get { return this._LxPfjFisicaJuridica; }
            set
            {
                // A lifted comparison: null to 1 is a change, null to null is not, and 0 over null
                // is a change because null does not equal 0.
                if (this._LxPfjFisicaJuridica != value)
                {
                    this.ValidateProperty("LxPfjFisicaJuridica", value);
                    this.RaiseDataMemberChanging("LxPfjFisicaJuridica");
                    this._LxPfjFisicaJuridica = value;
                    this.RaiseDataMemberChanged("LxPfjFisicaJuridica");
                }
            }
        }
        /// <summary>
        /// Null by default, so a new instance has no value for this field until one is chosen.
        /// </summary>
        private Nullable<byte> _LxPfjFisicaJuridica;

        /// <summary>
        /// Text limited to 20, so both the 14-digit form "11222333000181" and the 18-character
        /// punctuated form fit.
        /// </summary>
        [DataMember(IsRequired = false, Name = "CnpjCpf", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CPF / CNPJ", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ.CNPJ_CPF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_PFJ.CNPJ_CPF")]
        public string CnpjCpf
        {
            get { return this._CnpjCpf; }
            set
            {
                // Formatting counts as a change. Replacing "11222333000181" with the same digits
                // plus dots, slash and dash raises both events, and the stored text keeps the
                // punctuation.
                if (this._CnpjCpf != value)
                {
                    this.ValidateProperty("CnpjCpf", value);
                    this.RaiseDataMemberChanging("CnpjCpf");
                    this._CnpjCpf = value;
                    this.RaiseDataMemberChanged("CnpjCpf");
                }
            }
        }
        /// <summary>
        /// Kept as text, not as a number, so leading zeros of a document number survive the round
        /// trip.
        /// </summary>
        private string _CnpjCpf;

        /// <summary>
        /// Same declared length (20) and nullability as CnpjCpf and InscrMunicipal. It differs only
        /// in its display Order 7 and its column, INSCR_ESTADUAL.
        /// </summary>
        [DataMember(IsRequired = false, Name = "InscrEstadual", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Inscrição Estadual", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ.INSCR_ESTADUAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_PFJ.INSCR_ESTADUAL")]
        public string InscrEstadual
        {
            get { return this._InscrEstadual; }
            set
            {
                if (this._InscrEstadual != value)
                {
                    // Each property is validated on its own as it is assigned. This setter gets
                    // only its own value, with no access to the other registration numbers.
                    this.ValidateProperty("InscrEstadual", value);
                    this.RaiseDataMemberChanging("InscrEstadual");
                    this._InscrEstadual = value;
                    this.RaiseDataMemberChanged("InscrEstadual");
                }
            }
        }
        private string _InscrEstadual;

        /// <summary>
        /// Order 8, length 20, column INSCR_MUNICIPAL. As with its neighbours, null is a valid
        /// value.
        /// </summary>
        [DataMember(IsRequired = false, Name = "InscrMunicipal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Inscrição Municipal", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ.INSCR_MUNICIPAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_PFJ.INSCR_MUNICIPAL")]
        public string InscrMunicipal
        {
            get { return this._InscrMunicipal; }
            set
            {
                // Replacing null with an empty string is a change, and so is the reverse. Both
                // pass the guard and reach validation.
                if (this._InscrMunicipal != value)
                {
                    this.ValidateProperty("InscrMunicipal", value);
                    this.RaiseDataMemberChanging("InscrMunicipal");
                    this._InscrMunicipal = value;
                    this.RaiseDataMemberChanged("InscrMunicipal");
                }
            }
        }
        private string _InscrMunicipal;

        /// <summary>
        /// Order 9 and length 20, mapped to INSCRICAO_SUFRAMA, the last of the registration number
        /// fields before the dates.
        /// </summary>
        [DataMember(IsRequired = false, Name = "InscricaoSuframa", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Inscrição Suframa", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ.INSCRICAO_SUFRAMA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_PFJ.INSCRICAO_SUFRAMA")]
        public string InscricaoSuframa
        {
            get { return this._InscricaoSuframa; }
            set
            {
                // The same guard as the other string fields: equal text is silent, and any
                // difference, including whitespace, is a change.
                if (this._InscricaoSuframa != value)
                {
                    this.ValidateProperty("InscricaoSuframa", value);
                    this.RaiseDataMemberChanging("InscricaoSuframa");
                    this._InscricaoSuframa = value;
                    this.RaiseDataMemberChanged("InscricaoSuframa");
                }
            }
        }
        private string _InscricaoSuframa;

        /// <summary>
        /// Required and not editable. On insert OnSavingChanges overwrites whatever value the
        /// client sent with the server's DateTime.Now. On update the incoming value is kept as is.
        /// </summary>
        [DataMember(IsRequired = true, Name = "DataCadastro", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(false)]
        [Display(Name = "Data Cadastro", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DatePicker];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ.DATA_CADASTRO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_PFJ.DATA_CADASTRO")]
        public DateTime DataCadastro
        {
            get { return this._DataCadastro; }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. A Utc and a Local value
                // with the same ticks count as equal, so no event fires.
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
        /// Starts at DateTime.MinValue. A new instance keeps that value until an insert stamps it.
        /// </summary>
        private DateTime _DataCadastro;

        /// <summary>
        /// Not editable and required. OnSavingChanges sets it on both insert and update, so after a
        /// save it holds the server time of the latest write.
        /// </summary>
        [DataMember(IsRequired = true, Name = "DataAlteracao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(false)]
        [Display(Name = "Data Alteração", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DatePicker];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ.DATA_ALTERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_PFJ.DATA_ALTERACAO")]
        public DateTime DataAlteracao
        {
            get { return this._DataAlteracao; }
            set
            {
                // OnSavingChanges assigns a fresh DateTime.Now, so this guard almost always
                // passes, and every insert and update raises the change events for this property.
                if (this._DataAlteracao != value)
                {
                    this.ValidateProperty("DataAlteracao", value);
                    this.RaiseDataMemberChanging("DataAlteracao");
                    this._DataAlteracao = value;
                    this.RaiseDataMemberChanged("DataAlteracao");
                }
            }
        }
        /// <summary>
        /// DateTime.MinValue until the first save or until a row is read through Select.
        /// </summary>
        private DateTime _DataAlteracao;

        /// <summary>
        /// A non-nullable bool with IsRequired true, so it is always serialized, and false when
        /// never set. It is the first of five role checkboxes (Orders 12 to 16).
        /// </summary>
        [DataMember(IsRequired = true, Name = "IndicaClienteLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Cliente Loja", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ.INDICA_CLIENTE_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_PFJ.INDICA_CLIENTE_LOJA")]
        public bool IndicaClienteLoja
        {
            get { return this._IndicaClienteLoja; }
            set
            {
                // Only two states: switching false to true raises the events once, and assigning
                // true again is silent.
                if (this._IndicaClienteLoja != value)
                {
                    this.ValidateProperty("IndicaClienteLoja", value);
                    this.RaiseDataMemberChanging("IndicaClienteLoja");
                    this._IndicaClienteLoja = value;
                    this.RaiseDataMemberChanged("IndicaClienteLoja");
                }
            }
        }
        /// <summary>
        /// False for a new instance, since the constructor sets nothing.
        /// </summary>
        private bool _IndicaClienteLoja;

        /// <summary>
        /// Order 13, shown as a CheckBox and read from INDICA_FORNECEDOR.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IndicaFornecedor", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Fornecedor", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ.INDICA_FORNECEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_PFJ.INDICA_FORNECEDOR")]
        public bool IndicaFornecedor
        {
            get { return this._IndicaFornecedor; }
            set
            {
                // Nothing in this class makes the role flags exclude each other: a row can be a
                // store customer, a supplier and a carrier at once.
                if (this._IndicaFornecedor != value)
                {
                    this.ValidateProperty("IndicaFornecedor", value);
                    this.RaiseDataMemberChanging("IndicaFornecedor");
                    this._IndicaFornecedor = value;
                    this.RaiseDataMemberChanged("IndicaFornecedor");
                }
            }
        }
        /// <summary>
        /// False by default, like the other role flags.
        /// </summary>
        private bool _IndicaFornecedor;

        /// <summary>
        /// Order 14. Like the other role flags it is non-nullable and required on the data
        /// contract.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IndicaTransportadora", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Transportadora", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ.INDICA_TRANSPORTADORA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_PFJ.INDICA_TRANSPORTADORA")]
        public bool IndicaTransportadora
        {
            get { return this._IndicaTransportadora; }
            set
            {
                // Setting false on a new instance, where the field is already false, raises no
                // events and runs no validation.
                if (this._IndicaTransportadora != value)
                {
                    this.ValidateProperty("IndicaTransportadora", value);
                    this.RaiseDataMemberChanging("IndicaTransportadora");
                    this._IndicaTransportadora = value;
                    this.RaiseDataMemberChanged("IndicaTransportadora");
                }
            }
        }
        private bool _IndicaTransportadora;

        /// <summary>
        /// Order 15, read from INDICA_FILIAL. This view exposes only the flag, not the branch
        /// record itself.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IndicaFilial", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Filial", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ.INDICA_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_PFJ.INDICA_FILIAL")]
        public bool IndicaFilial
        {
            get { return this._IndicaFilial; }
            set
            {
                // The same guard as the other flags. An unchanged value leaves change tracking
                // untouched.
                if (this._IndicaFilial != value)
                {
                    this.ValidateProperty("IndicaFilial", value);
                    this.RaiseDataMemberChanging("IndicaFilial");
                    this._IndicaFilial = value;
                    this.RaiseDataMemberChanged("IndicaFilial");
                }
            }
        }
        private bool _IndicaFilial;

        /// <summary>
        /// Order 16, the last role flag, placed just before the address block.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IndicaEstrangeiro", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Estrangeiro", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ.INDICA_ESTRANGEIRO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_PFJ.INDICA_ESTRANGEIRO")]
        public bool IndicaEstrangeiro
        {
            get { return this._IndicaEstrangeiro; }
            set
            {
                // Nothing in this setter or elsewhere in the class clears or checks CnpjCpf, Uf or
                // Cep when this flag changes.
                if (this._IndicaEstrangeiro != value)
                {
                    this.ValidateProperty("IndicaEstrangeiro", value);
                    this.RaiseDataMemberChanging("IndicaEstrangeiro");
                    this._IndicaEstrangeiro = value;
                    this.RaiseDataMemberChanged("IndicaEstrangeiro");
                }
            }
        }
        private bool _IndicaEstrangeiro;

        /// <summary>
        /// Nullable byte at Order 17, just before Logradouro; null means no street type was chosen.
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxTipoLogradouro", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Tipo Logradouro", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ.LX_TIPO_LOGRADOURO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_PFJ.LX_TIPO_LOGRADOURO")]
        public Nullable<byte> LxTipoLogradouro
        {
            get { return this._LxTipoLogradouro; }
            set
            {
                // Lifted comparison: null to 2 is a change, 2 to 2 is not.
                if (this._LxTipoLogradouro != value)
                {
                    this.ValidateProperty("LxTipoLogradouro", value);
                    this.RaiseDataMemberChanging("LxTipoLogradouro");
                    this._LxTipoLogradouro = value;
                    this.RaiseDataMemberChanged("LxTipoLogradouro");
                }
            }
        }
        private Nullable<byte> _LxTipoLogradouro;

        /// <summary>
        /// Street text, length 60, nullable.
        /// </summary>
        [DataMember(IsRequired = false, Name = "Logradouro", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Logradouro", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ.LOGRADOURO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_PFJ.LOGRADOURO")]
        public string Logradouro
        {
            get { return this._Logradouro; }
            set
            {
                // Equal text is silent. A one-letter correction is a change and goes through
                // validation.
                if (this._Logradouro != value)
                {
                    this.ValidateProperty("Logradouro", value);
                    this.RaiseDataMemberChanging("Logradouro");
                    this._Logradouro = value;
                    this.RaiseDataMemberChanged("Logradouro");
                }
            }
        }
        private string _Logradouro;

        /// <summary>
        /// Text, not a number, with room for 60 characters, so values such as "12A" or "S/N" fit as
        /// typed.
        /// </summary>
        [DataMember(IsRequired = false, Name = "Numero", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Número", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ.NUMERO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_PFJ.NUMERO")]
        public string Numero
        {
            get { return this._Numero; }
            set
            {
                // Because the field is a string, "012" and "12" are different values here.
                if (this._Numero != value)
                {
                    this.ValidateProperty("Numero", value);
                    this.RaiseDataMemberChanging("Numero");
                    this._Numero = value;
                    this.RaiseDataMemberChanged("Numero");
                }
            }
        }
        private string _Numero;

        /// <summary>
        /// Address complement, length 60, Order 20.
        /// </summary>
        [DataMember(IsRequired = false, Name = "Complemento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Complemento", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ.COMPLEMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_PFJ.COMPLEMENTO")]
        public string Complemento
        {
            get { return this._Complemento; }
            set
            {
                if (this._Complemento != value)
                {
                    this.ValidateProperty("Complemento", value);
                    this.RaiseDataMemberChanging("Complemento");
                    this._Complemento = value;
                    this.RaiseDataMemberChanged("Complemento");
                }
            }
        }
        private string _Complemento;

        /// <summary>
        /// Neighbourhood, length 60, Order 21.
        /// </summary>
        [DataMember(IsRequired = false, Name = "Bairro", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Bairro", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ.BAIRRO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_PFJ.BAIRRO")]
        public string Bairro
        {
            get { return this._Bairro; }
            set
            {
                // The same ordinal, case-sensitive guard as the other address strings.
                if (this._Bairro != value)
                {
                    this.ValidateProperty("Bairro", value);
                    this.RaiseDataMemberChanging("Bairro");
                    this._Bairro = value;
                    this.RaiseDataMemberChanged("Bairro");
                }
            }
        }
        private string _Bairro;

        /// <summary>
        /// Municipality as free text, length 60. Nothing here checks it against Uf or Cep.
        /// </summary>
        [DataMember(IsRequired = false, Name = "Municipio", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Município", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ.MUNICIPIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_PFJ.MUNICIPIO")]
        public string Municipio
        {
            get { return this._Municipio; }
            set
            {
                if (this._Municipio != value)
                {
                    this.ValidateProperty("Municipio", value);
                    this.RaiseDataMemberChanging("Municipio");
                    this._Municipio = value;
                    this.RaiseDataMemberChanged("Municipio");
                }
            }
        }
        private string _Municipio;

        /// <summary>
        /// Length 4, although the branch seeded elsewhere uses a two-letter value; the declared
        /// limit only sets a maximum.
        /// </summary>
        [DataMember(IsRequired = false, Name = "Uf", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "UF", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(4)]
        [FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ.UF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_PFJ.UF")]
        public string Uf
        {
            get { return this._Uf; }
            set
            {
                if (this._Uf != value)
                {
                    this.ValidateProperty("Uf", value);
                    this.RaiseDataMemberChanging("Uf");
                    this._Uf = value;
                    this.RaiseDataMemberChanged("Uf");
                }
            }
        }
        private string _Uf;

        /// <summary>
        /// Length 10, so both "12345-678" (9 characters) and its 8 digits without the dash fit. As
        /// text, the two forms count as different values.
        /// </summary>
        [DataMember(IsRequired = false, Name = "Cep", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CEP", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ.CEP];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_PFJ.CEP")]
        public string Cep
        {
            get { return this._Cep; }
            set
            {
                if (this._Cep != value)
                {
                    this.ValidateProperty("Cep", value);
                    this.RaiseDataMemberChanging("Cep");
                    this._Cep = value;
                    this.RaiseDataMemberChanged("Cep");
                }
            }
        }
        private string _Cep;

        /// <summary>
        /// The property name differs from its column: DescPais reads and writes PAIS, as Select and
        /// its EdmKey show.
        /// </summary>
        [DataMember(IsRequired = false, Name = "DescPais", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "País", Description = "", Order = 25, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ.PAIS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_PFJ.PAIS")]
        public string DescPais
        {
            get { return this._DescPais; }
            set
            {
                // A country name as free text. Any spelling difference is a change.
                if (this._DescPais != value)
                {
                    this.ValidateProperty("DescPais", value);
                    this.RaiseDataMemberChanging("DescPais");
                    this._DescPais = value;
                    this.RaiseDataMemberChanged("DescPais");
                }
            }
        }
        private string _DescPais;

        /// <summary>
        /// Named Obs but mapped to OBS_ENDERECO, the address note, with the widest text limit of
        /// the view (250, shared with Email).
        /// </summary>
        [DataMember(IsRequired = false, Name = "Obs", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Observação Endereço", Description = "", Order = 26, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(250)]
        [FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ.OBS_ENDERECO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_PFJ.OBS_ENDERECO")]
        public string Obs
        {
            get { return this._Obs; }
            set
            {
                // Replacing a long note with the same text is silent, so saving an unchanged form
                // does not mark this field as changed.
                if (this._Obs != value)
                {
                    this.ValidateProperty("Obs", value);
                    this.RaiseDataMemberChanging("Obs");
                    this._Obs = value;
                    this.RaiseDataMemberChanged("Obs");
                }
            }
        }
        private string _Obs;

        /// <summary>
        /// Mobile country code as text, length 5, so values with or without a plus sign fit.
        /// </summary>
        [DataMember(IsRequired = false, Name = "DdiCelular", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DDI Celular", Description = "", Order = 27, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(5)]
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ.DDI_CELULAR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_PFJ.DDI_CELULAR")]
        public string DdiCelular
        {
            get { return this._DdiCelular; }
            set
            {
                if (this._DdiCelular != value)
                {
                    this.ValidateProperty("DdiCelular", value);
                    this.RaiseDataMemberChanging("DdiCelular");
                    this._DdiCelular = value;
                    this.RaiseDataMemberChanged("DdiCelular");
                }
            }
        }
        private string _DdiCelular;

        /// <summary>
        /// Mobile area code, text of up to 5 characters, kept separate from the number and the
        /// country code.
        /// </summary>
        [DataMember(IsRequired = false, Name = "DddCelular", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DDD Celular", Description = "", Order = 28, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(5)]
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ.DDD_CELULAR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_PFJ.DDD_CELULAR")]
        public string DddCelular
        {
            get { return this._DddCelular; }
            set
            {
                if (this._DddCelular != value)
                {
                    this.ValidateProperty("DddCelular", value);
                    this.RaiseDataMemberChanging("DddCelular");
                    this._DddCelular = value;
                    this.RaiseDataMemberChanged("DddCelular");
                }
            }
        }
        private string _DddCelular;

        /// <summary>
        /// Mobile number, length 20. The view keeps country code, area code and number as three
        /// separate fields and never joins them.
        /// </summary>
        [DataMember(IsRequired = false, Name = "FoneCelular", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Celular", Description = "", Order = 29, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ.FONE_CELULAR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_PFJ.FONE_CELULAR")]
        public string FoneCelular
        {
            get { return this._FoneCelular; }
            set
            {
                if (this._FoneCelular != value)
                {
                    this.ValidateProperty("FoneCelular", value);
                    this.RaiseDataMemberChanging("FoneCelular");
                    this._FoneCelular = value;
                    this.RaiseDataMemberChanged("FoneCelular");
                }
            }
        }
        private string _FoneCelular;

        /// <summary>
        /// Landline country code, the same limit (5) as its mobile counterpart.
        /// </summary>
        [DataMember(IsRequired = false, Name = "DdiFixo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DDI Fixo", Description = "", Order = 30, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(5)]
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ.DDI_FIXO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_PFJ.DDI_FIXO")]
        public string DdiFixo
        {
            get { return this._DdiFixo; }
            set
            {
                if (this._DdiFixo != value)
                {
                    this.ValidateProperty("DdiFixo", value);
                    this.RaiseDataMemberChanging("DdiFixo");
                    this._DdiFixo = value;
                    this.RaiseDataMemberChanged("DdiFixo");
                }
            }
        }
        private string _DdiFixo;

        /// <summary>
        /// Landline area code, length 5, Order 31.
        /// </summary>
        [DataMember(IsRequired = false, Name = "DddFixo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DDD Fixo", Description = "", Order = 31, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(5)]
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ.DDD_FIXO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_PFJ.DDD_FIXO")]
        public string DddFixo
        {
            get { return this._DddFixo; }
            set
            {
                if (this._DddFixo != value)
                {
                    this.ValidateProperty("DddFixo", value);
                    this.RaiseDataMemberChanging("DddFixo");
                    this._DddFixo = value;
                    this.RaiseDataMemberChanged("DddFixo");
                }
            }
        }
        private string _DddFixo;

        /// <summary>
        /// Landline number, length 20, paired with Ramal for the extension.
        /// </summary>
        [DataMember(IsRequired = false, Name = "FoneFixo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Telefone Fixo", Description = "", Order = 32, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ.FONE_FIXO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_PFJ.FONE_FIXO")]
        public string FoneFixo
        {
            get { return this._FoneFixo; }
            set
            {
                if (this._FoneFixo != value)
                {
                    this.ValidateProperty("FoneFixo", value);
                    this.RaiseDataMemberChanging("FoneFixo");
                    this._FoneFixo = value;
                    this.RaiseDataMemberChanged("FoneFixo");
                }
            }
        }
        private string _FoneFixo;

        /// <summary>
        /// Extension, at most 6 characters, stored as text like the other phone parts.
        /// </summary>
        [DataMember(IsRequired = false, Name = "Ramal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Ramal", Description = "", Order = 33, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(6)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ.RAMAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_PFJ.RAMAL")]
        public string Ramal
        {
            get { return this._Ramal; }
            set
            {
                if (this._Ramal != value)
                {
                    this.ValidateProperty("Ramal", value);
                    this.RaiseDataMemberChanging("Ramal");
                    this._Ramal = value;
                    this.RaiseDataMemberChanged("Ramal");
                }
            }
        }
        private string _Ramal;

        /// <summary>
        /// Email, length 250. The setter does no format check; it only validates through
        /// ValidateProperty.
        /// </summary>
        [DataMember(IsRequired = false, Name = "Email", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "E-mail", Description = "", Order = 34, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(250)]
        [FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ.EMAIL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_PFJ.EMAIL")]
        public string Email
        {
            get { return this._Email; }
            set
            {
                // Case-sensitive comparison: changing only the letter case of the same address
                // still raises both events.
                if (this._Email != value)
                {
                    this.ValidateProperty("Email", value);
                    this.RaiseDataMemberChanging("Email");
                    this._Email = value;
                    this.RaiseDataMemberChanged("Email");
                }
            }
        }
        private string _Email;

        /// <summary>
        /// Nullable long, not editable, Order 35. Like every column here it is filled only through
        /// Select; OnSavingChanges never sets it.
        /// </summary>
        [DataMember(IsRequired = false, Name = "IdUsuario", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(false)]
        [Display(Name = "Usuário", Description = "", Order = 35, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ.ID_USUARIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_PFJ.ID_USUARIO")]
        public Nullable<long> IdUsuario
        {
            get { return this._IdUsuario; }
            set
            {
                // Lifted comparison of longs: null to 7 is a change, and 7 to null is a change
                // too.
                if (this._IdUsuario != value)
                {
                    this.ValidateProperty("IdUsuario", value);
                    this.RaiseDataMemberChanging("IdUsuario");
                    this._IdUsuario = value;
                    this.RaiseDataMemberChanged("IdUsuario");
                }
            }
        }
        /// <summary>
        /// Null until a row is read or a caller sets it. New instances carry no user.
        /// </summary>
        private Nullable<long> _IdUsuario;
    }
}
