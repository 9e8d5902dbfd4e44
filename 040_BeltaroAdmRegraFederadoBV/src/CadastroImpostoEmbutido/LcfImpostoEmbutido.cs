// Business View LcfImpostoEmbutido of the CadastroImpostoEmbutido screen (the IBPT approximate tax per NCM or service code and state), which its service, controllers, report and CSV import use but the first commit does not hold: written like the module's other views.
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Federado.BM;

namespace Beltaro.Adm.Regra.Federado.BV.CadastroImpostoEmbutido
{
    /// <summary>Business View LcfImpostoEmbutido: the LCF_IMPOSTO_EMBUTIDO rows the screen edits, with the fields of its lookups.</summary>
    [DataContract(IsReference = false, Name = "LcfImpostoEmbutido")]
    [BeltaroPublicationView(PrimaryKeys = "LCF_IMPOSTO_EMBUTIDO.ID_IMPOSTO_EMBUTIDO", IsUpdatable = false, EdmName = "Beltaro.Federado.BM.BeltaroFederado")]
    [Serializable]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];CompositionHierarchy[LcfImpostoEmbutido];IsOlap[false];TemporaryKeyName[IdImpostoEmbutido];ReadOnly[false];Entities[LCF_IMPOSTO_EMBUTIDO:IdImpostoEmbutido];EdmEntityName[LCF_IMPOSTO_EMBUTIDO];EdmParentEntityName[];IsIQueryable[true]")]
    public class LcfImpostoEmbutido : Entity
    {
        /// <summary>
        /// The parameterless constructor chains to the bool overload with true, so a plain new
        /// instance takes the same default path as an explicit LcfImpostoEmbutido(true).
        /// </summary>
        public LcfImpostoEmbutido() : this(true) { }

        /// <summary>
        /// Passing false skips the default assignment, and the instance keeps the field initial
        /// values: zero for the key, IdUf and the four rates, and null for every nullable or string
        /// member.
        /// </summary>
        public LcfImpostoEmbutido(bool setDefaults)
        {
            // Assigning 0 here goes through the property setter, but the backing field already
            // holds 0, so the inequality check stops it: no ValidateProperty call and no changing
            // or changed notification are raised for a new instance.
            if (setDefaults) this.IdImpostoEmbutido = 0;
        }

        /// <summary>
        /// Returns a one-element list holding this instance, which matches the single-level
        /// CompositionHierarchy in the class attribute: the view has no child entities to flatten.
        /// </summary>
        public virtual List<object> GetFlatEntities() { return new List<object> { this }; }

        [Editable(true), DataMember]
        [Display(Name = "Id", AutoGenerateField = true, Order = 1)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LCF_IMPOSTO_EMBUTIDO.ID_IMPOSTO_EMBUTIDO", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LCF_IMPOSTO_EMBUTIDO.ID_IMPOSTO_EMBUTIDO];IsMeasure[false]")]
        public int IdImpostoEmbutido
        {
            // Reads the backing field directly, so a get never validates or notifies.
            get { return _IdImpostoEmbutido; }
            set
            {
                // The guard makes assignment of the current value a no-op; every setter in this
                // class follows the same order of check, validate, changing, store, changed.
                if (_IdImpostoEmbutido != value)
                {
                    // Validation runs before anything is raised or stored, so if ValidateProperty
                    // throws, listeners see no event and the old key stays in place.
                    ValidateProperty("IdImpostoEmbutido", value);
                    // Raised while the field still holds the old value, so a changing listener can
                    // still read what is being replaced.
                    RaiseDataMemberChanging("IdImpostoEmbutido");
                    _IdImpostoEmbutido = value;
                    // Raised only after the store, so a changed listener reads the new key.
                    RaiseDataMemberChanged("IdImpostoEmbutido");
                }
            }
        }
        /// <summary>
        /// Starts at 0, the same value the constructor assigns, and OnSavingChanges replaces it on
        /// insert.
        /// </summary>
        private int _IdImpostoEmbutido;

        [Editable(true), DataMember]
        [Display(Name = "NCM", AutoGenerateField = true, Order = 2)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LCF_IMPOSTO_EMBUTIDO.LCF_CLASSIF_FISCAL.ID_CLASSIF_FISCAL", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LCF_IMPOSTO_EMBUTIDO.LCF_CLASSIF_FISCAL.ID_CLASSIF_FISCAL];IsMeasure[false]")]
        public short? IdClassifFiscal
        {
            // Nullable short: the getter returns null when no NCM row is linked, which the
            // IsNull[true] entry in its attribute also allows.
            get { return _IdClassifFiscal; }
            set
            {
                // Lifted comparison on short?: null against null counts as equal and raises
                // nothing, while null against 5 or 5 against null counts as a change and runs the
                // full setter sequence.
                if (_IdClassifFiscal != value)
                {
                    ValidateProperty("IdClassifFiscal", value);
                    RaiseDataMemberChanging("IdClassifFiscal");
                    _IdClassifFiscal = value;
                    RaiseDataMemberChanged("IdClassifFiscal");
                }
            }
        }
        /// <summary>
        /// Null by default because neither constructor assigns it.
        /// </summary>
        private short? _IdClassifFiscal;

        [Editable(true), DataMember]
        [Display(Name = "NCM", AutoGenerateField = true, Order = 3)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LCF_IMPOSTO_EMBUTIDO.LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LCF_IMPOSTO_EMBUTIDO.LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL];IsMeasure[false]")]
        public string CodClassifFiscal
        {
            // Carries the code read through the LCF_CLASSIF_FISCAL relation; it has no entry in
            // CreateMetaDataMaps, so only the IdClassifFiscal foreign key above ties the row to
            // that table.
            get { return _CodClassifFiscal; }
            set
            {
                // String inequality compares contents, so assigning an equal text held in another
                // string instance raises nothing, while null and an empty string count as
                // different and do raise.
                if (_CodClassifFiscal != value)
                {
                    ValidateProperty("CodClassifFiscal", value);
                    RaiseDataMemberChanging("CodClassifFiscal");
                    _CodClassifFiscal = value;
                    RaiseDataMemberChanged("CodClassifFiscal");
                }
            }
        }
        private string _CodClassifFiscal;

        [Editable(true), DataMember]
        [Display(Name = "Descrição NCM", AutoGenerateField = true, Order = 4)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LCF_IMPOSTO_EMBUTIDO.LCF_CLASSIF_FISCAL.DESC_CLASSIF_FISCAL", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LCF_IMPOSTO_EMBUTIDO.LCF_CLASSIF_FISCAL.DESC_CLASSIF_FISCAL];IsMeasure[false]")]
        public string DescClassifFiscal
        {
            // A lookup description like the code above: it has no entry in CreateMetaDataMaps, so
            // editing it changes only this object.
            get { return _DescClassifFiscal; }
            set
            {
                if (_DescClassifFiscal != value)
                {
                    ValidateProperty("DescClassifFiscal", value);
                    RaiseDataMemberChanging("DescClassifFiscal");
                    _DescClassifFiscal = value;
                    RaiseDataMemberChanged("DescClassifFiscal");
                }
            }
        }
        private string _DescClassifFiscal;

        [Editable(true), DataMember]
        [Display(Name = "Ex TIPI", AutoGenerateField = true, Order = 5)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LCF_IMPOSTO_EMBUTIDO.LCF_CLASSIF_FISCAL.COD_EX_TIPI", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LCF_IMPOSTO_EMBUTIDO.LCF_CLASSIF_FISCAL.COD_EX_TIPI];IsMeasure[false]")]
        public string CodExTipi
        {
            // Also taken from the NCM lookup and also absent from CreateMetaDataMaps.
            get { return _CodExTipi; }
            set
            {
                if (_CodExTipi != value)
                {
                    ValidateProperty("CodExTipi", value);
                    RaiseDataMemberChanging("CodExTipi");
                    _CodExTipi = value;
                    RaiseDataMemberChanged("CodExTipi");
                }
            }
        }
        private string _CodExTipi;

        [Editable(true), DataMember]
        [Display(Name = "Serviço", AutoGenerateField = true, Order = 6)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LCF_IMPOSTO_EMBUTIDO.CLASSIF_FISCAL_SERVICO.ID_CLASSIF_FISCAL", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LCF_IMPOSTO_EMBUTIDO.CLASSIF_FISCAL_SERVICO.ID_CLASSIF_FISCAL];IsMeasure[false]")]
        public short? IdClassifFiscalServico
        {
            // Second nullable classification link, for the service code; its map entry targets a
            // column with the same name as the NCM link, ID_CLASSIF_FISCAL, and is told apart only
            // by its entity set and relation name.
            get { return _IdClassifFiscalServico; }
            set
            {
                if (_IdClassifFiscalServico != value)
                {
                    ValidateProperty("IdClassifFiscalServico", value);
                    RaiseDataMemberChanging("IdClassifFiscalServico");
                    _IdClassifFiscalServico = value;
                    RaiseDataMemberChanged("IdClassifFiscalServico");
                }
            }
        }
        private short? _IdClassifFiscalServico;

        [Editable(true), DataMember]
        [Display(Name = "Serviço", AutoGenerateField = true, Order = 7)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LCF_IMPOSTO_EMBUTIDO.CLASSIF_FISCAL_SERVICO.COD_CLASSIF_FISCAL", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LCF_IMPOSTO_EMBUTIDO.CLASSIF_FISCAL_SERVICO.COD_CLASSIF_FISCAL];IsMeasure[false]")]
        public string CodClassifFiscalServico
        {
            // Service code read through the CLASSIF_FISCAL_SERVICO relation; like the NCM lookup
            // fields it has no entry in CreateMetaDataMaps.
            get { return _CodClassifFiscalServico; }
            set
            {
                if (_CodClassifFiscalServico != value)
                {
                    ValidateProperty("CodClassifFiscalServico", value);
                    RaiseDataMemberChanging("CodClassifFiscalServico");
                    _CodClassifFiscalServico = value;
                    RaiseDataMemberChanged("CodClassifFiscalServico");
                }
            }
        }
        private string _CodClassifFiscalServico;

        [Editable(true), DataMember]
        [Display(Name = "Descrição Serviço", AutoGenerateField = true, Order = 8)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LCF_IMPOSTO_EMBUTIDO.CLASSIF_FISCAL_SERVICO.DESC_CLASSIF_FISCAL", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LCF_IMPOSTO_EMBUTIDO.CLASSIF_FISCAL_SERVICO.DESC_CLASSIF_FISCAL];IsMeasure[false]")]
        public string DescClassifFiscalServico
        {
            // Lookup text of the service classification, not mapped to any column of
            // LCF_IMPOSTO_EMBUTIDO.
            get { return _DescClassifFiscalServico; }
            set
            {
                if (_DescClassifFiscalServico != value)
                {
                    ValidateProperty("DescClassifFiscalServico", value);
                    RaiseDataMemberChanging("DescClassifFiscalServico");
                    _DescClassifFiscalServico = value;
                    RaiseDataMemberChanged("DescClassifFiscalServico");
                }
            }
        }
        private string _DescClassifFiscalServico;

        [Editable(true), DataMember]
        [Display(Name = "UF", AutoGenerateField = true, Order = 9)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LCF_IMPOSTO_EMBUTIDO.GEO_UNIDADE_FEDERACAO.ID_UF", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LCF_IMPOSTO_EMBUTIDO.GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]")]
        public short IdUf
        {
            // Non-nullable short, in line with IsNull[false], so a new instance holds 0 until a
            // state is chosen; the constructors never set it.
            get { return _IdUf; }
            set
            {
                if (_IdUf != value)
                {
                    ValidateProperty("IdUf", value);
                    RaiseDataMemberChanging("IdUf");
                    _IdUf = value;
                    RaiseDataMemberChanged("IdUf");
                }
            }
        }
        private short _IdUf;

        [Editable(true), DataMember]
        [Display(Name = "UF", AutoGenerateField = true, Order = 10)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LCF_IMPOSTO_EMBUTIDO.GEO_UNIDADE_FEDERACAO.SIGLA_UF", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LCF_IMPOSTO_EMBUTIDO.GEO_UNIDADE_FEDERACAO.SIGLA_UF];IsMeasure[false]")]
        public string SiglaUf
        {
            // State abbreviation taken from GEO_UNIDADE_FEDERACAO; only IdUf is mapped, so this
            // field has no effect on the foreign key.
            get { return _SiglaUf; }
            set
            {
                if (_SiglaUf != value)
                {
                    ValidateProperty("SiglaUf", value);
                    RaiseDataMemberChanging("SiglaUf");
                    _SiglaUf = value;
                    RaiseDataMemberChanged("SiglaUf");
                }
            }
        }
        private string _SiglaUf;

        [Editable(true), DataMember]
        [Display(Name = "Descrição UF", AutoGenerateField = true, Order = 11)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LCF_IMPOSTO_EMBUTIDO.GEO_UNIDADE_FEDERACAO.DESC_UF", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LCF_IMPOSTO_EMBUTIDO.GEO_UNIDADE_FEDERACAO.DESC_UF];IsMeasure[false]")]
        public string DescUf
        {
            // Lookup text of the state, likewise without a map entry.
            get { return _DescUf; }
            set
            {
                if (_DescUf != value)
                {
                    ValidateProperty("DescUf", value);
                    RaiseDataMemberChanging("DescUf");
                    _DescUf = value;
                    RaiseDataMemberChanged("DescUf");
                }
            }
        }
        private string _DescUf;

        [Editable(true), DataMember]
        [Display(Name = "Início Vigência", AutoGenerateField = true, Order = 12)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LCF_IMPOSTO_EMBUTIDO.DATA_INICIO_VIGENCIA", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LCF_IMPOSTO_EMBUTIDO.DATA_INICIO_VIGENCIA];IsMeasure[false]")]
        public DateTime? DataInicioVigencia
        {
            // DateTime equality compares ticks and ignores Kind, so replacing a value with the
            // same instant in a different Kind counts as no change and raises nothing.
            get { return _DataInicioVigencia; }
            set
            {
                if (_DataInicioVigencia != value)
                {
                    ValidateProperty("DataInicioVigencia", value);
                    RaiseDataMemberChanging("DataInicioVigencia");
                    _DataInicioVigencia = value;
                    RaiseDataMemberChanged("DataInicioVigencia");
                }
            }
        }
        private DateTime? _DataInicioVigencia;

        [Editable(true), DataMember]
        [Display(Name = "Alíquota Nacional", AutoGenerateField = true, Order = 13)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LCF_IMPOSTO_EMBUTIDO.ALIQUOTA_ORIGEM_NACIONAL", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LCF_IMPOSTO_EMBUTIDO.ALIQUOTA_ORIGEM_NACIONAL];IsMeasure[false]")]
        public decimal AliquotaOrigemNacional
        {
            // Non-nullable decimal, so an unset rate reads as 0 rather than null.
            get { return _AliquotaOrigemNacional; }
            set
            {
                // Decimal equality ignores scale: with 1.0 stored, assigning 1.00 counts as equal,
                // raises nothing and keeps the stored value at scale one.
                if (_AliquotaOrigemNacional != value)
                {
                    ValidateProperty("AliquotaOrigemNacional", value);
                    RaiseDataMemberChanging("AliquotaOrigemNacional");
                    _AliquotaOrigemNacional = value;
                    RaiseDataMemberChanged("AliquotaOrigemNacional");
                }
            }
        }
        private decimal _AliquotaOrigemNacional;

        [Editable(true), DataMember]
        [Display(Name = "Alíquota Importado", AutoGenerateField = true, Order = 14)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LCF_IMPOSTO_EMBUTIDO.ALIQUOTA_ORIGEM_IMPORTADO", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LCF_IMPOSTO_EMBUTIDO.ALIQUOTA_ORIGEM_IMPORTADO];IsMeasure[false]")]
        public decimal AliquotaOrigemImportado
        {
            // Same decimal rules as the national rate: never null, default 0, and scale-only
            // changes are skipped by the guard.
            get { return _AliquotaOrigemImportado; }
            set
            {
                if (_AliquotaOrigemImportado != value)
                {
                    ValidateProperty("AliquotaOrigemImportado", value);
                    RaiseDataMemberChanging("AliquotaOrigemImportado");
                    _AliquotaOrigemImportado = value;
                    RaiseDataMemberChanged("AliquotaOrigemImportado");
                }
            }
        }
        private decimal _AliquotaOrigemImportado;

        [Editable(true), DataMember]
        [Display(Name = "Alíquota Estadual", AutoGenerateField = true, Order = 15)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LCF_IMPOSTO_EMBUTIDO.ALIQUOTA_ESTADUAL", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LCF_IMPOSTO_EMBUTIDO.ALIQUOTA_ESTADUAL];IsMeasure[false]")]
        public decimal AliquotaEstadual
        {
            // Same decimal rules as the other rates, stored in ALIQUOTA_ESTADUAL.
            get { return _AliquotaEstadual; }
            set
            {
                if (_AliquotaEstadual != value)
                {
                    ValidateProperty("AliquotaEstadual", value);
                    RaiseDataMemberChanging("AliquotaEstadual");
                    _AliquotaEstadual = value;
                    RaiseDataMemberChanged("AliquotaEstadual");
                }
            }
        }
        private decimal _AliquotaEstadual;

        [Editable(true), DataMember]
        [Display(Name = "Alíquota Municipal", AutoGenerateField = true, Order = 16)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LCF_IMPOSTO_EMBUTIDO.ALIQUOTA_MUNICIPAL", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LCF_IMPOSTO_EMBUTIDO.ALIQUOTA_MUNICIPAL];IsMeasure[false]")]
        public decimal AliquotaMunicipal
        {
            // Same decimal rules as the other rates, stored in ALIQUOTA_MUNICIPAL.
            get { return _AliquotaMunicipal; }
            set
            {
                if (_AliquotaMunicipal != value)
                {
                    ValidateProperty("AliquotaMunicipal", value);
                    RaiseDataMemberChanging("AliquotaMunicipal");
                    _AliquotaMunicipal = value;
                    RaiseDataMemberChanged("AliquotaMunicipal");
                }
            }
        }
        private decimal _AliquotaMunicipal;

        [Editable(true), DataMember]
        [Display(Name = "Versão", AutoGenerateField = true, Order = 17)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LCF_IMPOSTO_EMBUTIDO.VERSAO", IsSuggestion = false, LookUpInfo = "")]
        [BeltaroStringLength(10)]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LCF_IMPOSTO_EMBUTIDO.VERSAO];IsMeasure[false]")]
        public string Versao
        {
            // The BeltaroStringLength attribute declares 10 characters, the same size as
            // ChaveIbpt; the setter itself does no length check beyond calling ValidateProperty.
            get { return _Versao; }
            set
            {
                if (_Versao != value)
                {
                    ValidateProperty("Versao", value);
                    RaiseDataMemberChanging("Versao");
                    _Versao = value;
                    RaiseDataMemberChanged("Versao");
                }
            }
        }
        private string _Versao;

        [Editable(true), DataMember]
        [Display(Name = "Última Atualização", AutoGenerateField = true, Order = 18)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LCF_IMPOSTO_EMBUTIDO.DATA_ULTIMA_ATUALIZACAO", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LCF_IMPOSTO_EMBUTIDO.DATA_ULTIMA_ATUALIZACAO];IsMeasure[false]")]
        public DateTime? DataUltimaAtualizacao
        {
            // Stored in DATA_ULTIMA_ATUALIZACAO and compared through the same nullable DateTime
            // rules as the validity start date.
            get { return _DataUltimaAtualizacao; }
            set
            {
                if (_DataUltimaAtualizacao != value)
                {
                    ValidateProperty("DataUltimaAtualizacao", value);
                    RaiseDataMemberChanging("DataUltimaAtualizacao");
                    _DataUltimaAtualizacao = value;
                    RaiseDataMemberChanged("DataUltimaAtualizacao");
                }
            }
        }
        private DateTime? _DataUltimaAtualizacao;

        [Editable(true), DataMember]
        [Display(Name = "Chave IBPT", AutoGenerateField = true, Order = 19)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LCF_IMPOSTO_EMBUTIDO.CHAVE_IBPT", IsSuggestion = false, LookUpInfo = "")]
        [BeltaroStringLength(10)]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LCF_IMPOSTO_EMBUTIDO.CHAVE_IBPT];IsMeasure[false]")]
        public string ChaveIbpt
        {
            // Declared at 10 characters like Versao and mapped to CHAVE_IBPT.
            get { return _ChaveIbpt; }
            set
            {
                if (_ChaveIbpt != value)
                {
                    ValidateProperty("ChaveIbpt", value);
                    RaiseDataMemberChanging("ChaveIbpt");
                    _ChaveIbpt = value;
                    RaiseDataMemberChanged("ChaveIbpt");
                }
            }
        }
        private string _ChaveIbpt;

        [Editable(true), DataMember]
        [Display(Name = "Fonte", AutoGenerateField = true, Order = 20)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LCF_IMPOSTO_EMBUTIDO.FONTE", IsSuggestion = false, LookUpInfo = "")]
        [BeltaroStringLength(40)]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LCF_IMPOSTO_EMBUTIDO.FONTE];IsMeasure[false]")]
        public string Fonte
        {
            // Fonte is the only field here declared at 40 characters; the others with a length
            // attribute are declared at 10.
            get { return _Fonte; }
            set
            {
                if (_Fonte != value)
                {
                    ValidateProperty("Fonte", value);
                    RaiseDataMemberChanging("Fonte");
                    _Fonte = value;
                    RaiseDataMemberChanged("Fonte");
                }
            }
        }
        private string _Fonte;

        /// <summary>Ties the view's properties to the columns of LCF_IMPOSTO_EMBUTIDO (keys, own columns and foreign keys).</summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the map list the base class builds and then extends it, so any entries
            // the base supplies are kept.
            var metaDataMaps = base.CreateMetaDataMaps();
            // Looks for an existing entry for the LCF_IMPOSTO_EMBUTIDO set, so the property maps
            // below go into that entry instead of a second one for the same set.
            var mapElement = metaDataMaps.FirstOrDefault(e => e.QualifiedEntitySetName == "BeltaroFederado.LCF_IMPOSTO_EMBUTIDO");
            // Only when the base list holds no entry for the set is one created, with
            // CheckExistence false and the LCF_IMPOSTO_EMBUTIDO type, and added to the list.
            if (mapElement == null)
            {
                mapElement = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(LCF_IMPOSTO_EMBUTIDO), QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO_EMBUTIDO" };
                metaDataMaps.Add(mapElement);
            }
            // The key entry is the only one with NoUpdatable true and IsKey true, so the
            // identifier is written on insert but is not changed by updates.
            mapElement.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_EMBUTIDO.ID_IMPOSTO_EMBUTIDO", Source = "IdImpostoEmbutido", Target = "ID_IMPOSTO_EMBUTIDO", NoUpdatable = true, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO_EMBUTIDO", RelationPropertyName = "LCF_IMPOSTO_EMBUTIDO" });
            // Foreign key to the NCM table: its QualifiedEntitySetName and RelationPropertyName
            // name the related set, not LCF_IMPOSTO_EMBUTIDO, unlike the plain column entries.
            mapElement.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_EMBUTIDO.LCF_CLASSIF_FISCAL.ID_CLASSIF_FISCAL", Source = "IdClassifFiscal", Target = "ID_CLASSIF_FISCAL", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroFederado.LCF_CLASSIF_FISCAL", RelationPropertyName = "LCF_CLASSIF_FISCAL" });
            // Same target column name as the previous entry; the separate set name
            // LCF_CLASSIF_FISCAL_SERVICO and relation CLASSIF_FISCAL_SERVICO keep the two links
            // apart.
            mapElement.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_EMBUTIDO.CLASSIF_FISCAL_SERVICO.ID_CLASSIF_FISCAL", Source = "IdClassifFiscalServico", Target = "ID_CLASSIF_FISCAL", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroFederado.LCF_CLASSIF_FISCAL_SERVICO", RelationPropertyName = "CLASSIF_FISCAL_SERVICO" });
            // Third and last foreign key, linking IdUf to GEO_UNIDADE_FEDERACAO; it is the only
            // foreign key whose property is not nullable.
            mapElement.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_EMBUTIDO.GEO_UNIDADE_FEDERACAO.ID_UF", Source = "IdUf", Target = "ID_UF", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroFederado.GEO_UNIDADE_FEDERACAO", RelationPropertyName = "GEO_UNIDADE_FEDERACAO" });
            // From here on each entry maps an own column of LCF_IMPOSTO_EMBUTIDO, with IsFK false
            // and the table's own set and relation names.
            mapElement.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_EMBUTIDO.DATA_INICIO_VIGENCIA", Source = "DataInicioVigencia", Target = "DATA_INICIO_VIGENCIA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO_EMBUTIDO", RelationPropertyName = "LCF_IMPOSTO_EMBUTIDO" });
            // The four rate entries each map a decimal property one-to-one to a column of the same
            // name in upper case.
            mapElement.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_EMBUTIDO.ALIQUOTA_ORIGEM_NACIONAL", Source = "AliquotaOrigemNacional", Target = "ALIQUOTA_ORIGEM_NACIONAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO_EMBUTIDO", RelationPropertyName = "LCF_IMPOSTO_EMBUTIDO" });
            mapElement.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_EMBUTIDO.ALIQUOTA_ORIGEM_IMPORTADO", Source = "AliquotaOrigemImportado", Target = "ALIQUOTA_ORIGEM_IMPORTADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO_EMBUTIDO", RelationPropertyName = "LCF_IMPOSTO_EMBUTIDO" });
            mapElement.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_EMBUTIDO.ALIQUOTA_ESTADUAL", Source = "AliquotaEstadual", Target = "ALIQUOTA_ESTADUAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO_EMBUTIDO", RelationPropertyName = "LCF_IMPOSTO_EMBUTIDO" });
            mapElement.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_EMBUTIDO.ALIQUOTA_MUNICIPAL", Source = "AliquotaMunicipal", Target = "ALIQUOTA_MUNICIPAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO_EMBUTIDO", RelationPropertyName = "LCF_IMPOSTO_EMBUTIDO" });
            // Versao, DataUltimaAtualizacao, ChaveIbpt and Fonte follow the same pattern as the
            // rates, updatable and neither key nor foreign key.
            mapElement.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_EMBUTIDO.VERSAO", Source = "Versao", Target = "VERSAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO_EMBUTIDO", RelationPropertyName = "LCF_IMPOSTO_EMBUTIDO" });
            mapElement.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_EMBUTIDO.DATA_ULTIMA_ATUALIZACAO", Source = "DataUltimaAtualizacao", Target = "DATA_ULTIMA_ATUALIZACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO_EMBUTIDO", RelationPropertyName = "LCF_IMPOSTO_EMBUTIDO" });
            mapElement.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_EMBUTIDO.CHAVE_IBPT", Source = "ChaveIbpt", Target = "CHAVE_IBPT", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO_EMBUTIDO", RelationPropertyName = "LCF_IMPOSTO_EMBUTIDO" });
            mapElement.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_EMBUTIDO.FONTE", Source = "Fonte", Target = "FONTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO_EMBUTIDO", RelationPropertyName = "LCF_IMPOSTO_EMBUTIDO" });
            // Returns the same list received from the base, now holding the thirteen property maps
            // added above; the lookup code and description properties have no entry in it.
            return metaDataMaps;
        }

        /// <summary>On insert the row takes the next IdImpostoEmbutido (the highest stored one plus one, 1 on an empty table).</summary>
        public void OnSavingChanges(CadastroImpostoEmbutidoDomainService context, ChangeOperation changeOperation)
        {
            // Only inserts get a new key; updates and deletes leave the identifier untouched. Max
            // over int? returns null on an empty set, null plus one is still null, and the ??
            // operator, which binds looser than +, turns that into 1; with stored ids 3 and 7 the
            // result is 7 + 1 = 8.
            if (changeOperation == ChangeOperation.Insert)
                IdImpostoEmbutido = context.GetLcfImpostoEmbutidoByEntitySearchNoAssociations(string.Empty).Max(r => (int?)r.IdImpostoEmbutido) + 1 ?? 1;
        }
    }
}
