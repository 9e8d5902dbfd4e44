// Business View LcfRegraCfop of the RegraCfop screen (the rules that choose the CFOP of an operation inside the state,
// between states and abroad), which its service, controller and report use but the first commit does not hold: written
// like the module's other views, with the score and the CFOP look-up filter its service hooks call.
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Adm.Regra.Federado.BV.RegraCfop
{
    /// <summary>Business View LcfRegraCfop: the LCF_REGRA_CFOP rows the screen edits, with the fields of their lookups.</summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LCF_REGRA_CFOP.ID_REGRA_CFOP", IsUpdatable = false, EdmName = "Beltaro.Federado.BM.BeltaroFederado")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Regra CFOP];CompositionHierarchy[LcfRegraCfop];IsOlap[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LCF_REGRA_CFOP];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LcfRegraCfop")]
    public class LcfRegraCfop : Entity
    {
        /// <summary>
        /// Construction without arguments always takes the defaulting path.
        /// </summary>
        public LcfRegraCfop() : this(true) { }

        /// <summary>
        /// With setDefaults false the key keeps the field's default; with true it is assigned
        /// through the property setter.
        /// </summary>
        public LcfRegraCfop(bool setDefaults)
        {
            if (setDefaults) this.IdRegraCfop = 0;
        }

        /// <summary>
        /// The view has no child collections, so the flat list holds only this instance; being
        /// virtual, a subclass can return more.
        /// </summary>
        public virtual List<object> GetFlatEntities() { return new List<object> { this }; }

        /// <summary>
        /// Nothing to reset, since the view holds no detail collections.
        /// </summary>
        public virtual void ResetDetails() { }


        /// <summary>
        /// This is the key of the view and of LCF_REGRA_CFOP; CreateMetaDataMaps marks
        /// ID_REGRA_CFOP as the only key. The attribute marks it editable and not automatically
        /// sequenced.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdRegraCfop", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LCF_REGRA_CFOP.ID_REGRA_CFOP];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_REGRA_CFOP.ID_REGRA_CFOP")]
        public long IdRegraCfop
        {
            get { return this._IdRegraCfop; }
            // Every stored property below follows this setter shape, so what is said here holds
            // for all of them.
            set
            {
                // The equality test makes assigning the current value a no-op: no validation runs
                // and no change events are raised.
                if (this._IdRegraCfop != value)
                {
                    // Validation comes before any notification, so if it throws, listeners never
                    // see a Changing event and the field keeps its old value.
                    this.ValidateProperty("IdRegraCfop", value);
                    // Changing is raised while the field still holds the old value and Changed
                    // after it holds the new one, so handlers of each event see the state on their
                    // side of the assignment.
                    this.RaiseDataMemberChanging("IdRegraCfop");
                    this._IdRegraCfop = value;
                    this.RaiseDataMemberChanged("IdRegraCfop");
                }
            }
        }
        /// <summary>
        /// Only the setter writes this backing field, so every change passes through validation and
        /// the events.
        /// </summary>
        private long _IdRegraCfop;

        /// <summary>
        /// Required country key. Its filter key reaches it through the GEO_PAIS navigation, while
        /// CreateMetaDataMaps writes it to the ID_PAIS column; SiglaPais and DescPais are the
        /// lookup fields read through the same navigation.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdPais", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id País", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LCF_REGRA_CFOP.GEO_PAIS.ID_PAIS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_REGRA_CFOP.GEO_PAIS.ID_PAIS")]
        public short IdPais
        {
            get { return this._IdPais; }
            set
            {
                if (this._IdPais != value)
                {
                    this.ValidateProperty("IdPais", value);
                    this.RaiseDataMemberChanging("IdPais");
                    this._IdPais = value;
                    this.RaiseDataMemberChanged("IdPais");
                }
            }
        }
        private short _IdPais;

        /// <summary>
        /// Required operation key, filtered through LCF_OPERACAO and saved to ID_OPERACAO. It is
        /// one of the eight values OnSavingChanges passes to the score calculation.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdOperacao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Operação", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LCF_REGRA_CFOP.LCF_OPERACAO.ID_OPERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_REGRA_CFOP.LCF_OPERACAO.ID_OPERACAO")]
        public short IdOperacao
        {
            get { return this._IdOperacao; }
            set
            {
                if (this._IdOperacao != value)
                {
                    this.ValidateProperty("IdOperacao", value);
                    this.RaiseDataMemberChanging("IdOperacao");
                    this._IdOperacao = value;
                    this.RaiseDataMemberChanged("IdOperacao");
                }
            }
        }
        private short _IdOperacao;

        /// <summary>
        /// Optional purpose key (IsNull true), saved to ID_FINALIDADE and filtered through
        /// LCF_FINALIDADE, the navigation DescFinalidade also reads.
        /// </summary>
        [DataMember(Name = "IdFinalidade", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Finalidade", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LCF_REGRA_CFOP.LCF_FINALIDADE.ID_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_REGRA_CFOP.LCF_FINALIDADE.ID_FINALIDADE")]
        public short? IdFinalidade
        {
            get { return this._IdFinalidade; }
            set
            {
                // Nullable comparison is lifted: null against a value counts as a change, and null
                // against null does not. Clearing a set value, for example from 5 to null,
                // therefore raises both events once.
                if (this._IdFinalidade != value)
                {
                    this.ValidateProperty("IdFinalidade", value);
                    this.RaiseDataMemberChanging("IdFinalidade");
                    this._IdFinalidade = value;
                    this.RaiseDataMemberChanged("IdFinalidade");
                }
            }
        }
        private short? _IdFinalidade;

        /// <summary>
        /// Second purpose key, saved to ID_FINALIDADE_ITEM_FISCAL. Its filter key goes through
        /// LCF_FINALIDADE1, which DescFinalidadeItemFiscal also reads, and not through
        /// LCF_FINALIDADE.
        /// </summary>
        [DataMember(Name = "IdFinalidadeItemFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Finalidade Item Fiscal", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LCF_REGRA_CFOP.LCF_FINALIDADE1.ID_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_REGRA_CFOP.LCF_FINALIDADE1.ID_FINALIDADE")]
        public short? IdFinalidadeItemFiscal
        {
            get { return this._IdFinalidadeItemFiscal; }
            set
            {
                if (this._IdFinalidadeItemFiscal != value)
                {
                    this.ValidateProperty("IdFinalidadeItemFiscal", value);
                    this.RaiseDataMemberChanging("IdFinalidadeItemFiscal");
                    this._IdFinalidadeItemFiscal = value;
                    this.RaiseDataMemberChanged("IdFinalidadeItemFiscal");
                }
            }
        }
        private short? _IdFinalidadeItemFiscal;

        /// <summary>
        /// Saved to ID_INDICADOR_FISCAL_PFJ and filtered through LCF_INDICADOR_FISCAL_PFJ, the
        /// navigation DescIndicadorFiscalPfj reads.
        /// </summary>
        [DataMember(Name = "IdIndicadorFiscalPfj", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Indicador Fiscal PFJ", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LCF_REGRA_CFOP.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_REGRA_CFOP.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ")]
        public short? IdIndicadorFiscalPfj
        {
            get { return this._IdIndicadorFiscalPfj; }
            set
            {
                if (this._IdIndicadorFiscalPfj != value)
                {
                    this.ValidateProperty("IdIndicadorFiscalPfj", value);
                    this.RaiseDataMemberChanging("IdIndicadorFiscalPfj");
                    this._IdIndicadorFiscalPfj = value;
                    this.RaiseDataMemberChanged("IdIndicadorFiscalPfj");
                }
            }
        }
        private short? _IdIndicadorFiscalPfj;

        /// <summary>
        /// The property name ends in PfjFilial, but the column it is saved to is
        /// ID_INDICADOR_FISCAL_FILIAL and its filter goes through LCF_INDICADOR_FISCAL_PFJ1. Search
        /// uses the property name; saving uses the column name.
        /// </summary>
        [DataMember(Name = "IdIndicadorFiscalPfjFilial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Indicador Fiscal Filial", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LCF_REGRA_CFOP.LCF_INDICADOR_FISCAL_PFJ1.ID_INDICADOR_FISCAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_REGRA_CFOP.LCF_INDICADOR_FISCAL_PFJ1.ID_INDICADOR_FISCAL_PFJ")]
        public short? IdIndicadorFiscalPfjFilial
        {
            get { return this._IdIndicadorFiscalPfjFilial; }
            set
            {
                if (this._IdIndicadorFiscalPfjFilial != value)
                {
                    this.ValidateProperty("IdIndicadorFiscalPfjFilial", value);
                    this.RaiseDataMemberChanging("IdIndicadorFiscalPfjFilial");
                    this._IdIndicadorFiscalPfjFilial = value;
                    this.RaiseDataMemberChanged("IdIndicadorFiscalPfjFilial");
                }
            }
        }
        private short? _IdIndicadorFiscalPfjFilial;

        /// <summary>
        /// Saved to ID_REGIME_TRIBUTARIO_PFJ even though the property has no Pfj suffix. It is
        /// filtered through LCF_REGIME_TRIBUTARIO, which CodRegimeTributacao and
        /// DescRegimeTributacao also read.
        /// </summary>
        [DataMember(Name = "IdRegimeTributario", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Regime Tributário PFJ", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LCF_REGRA_CFOP.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_REGRA_CFOP.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO")]
        public short? IdRegimeTributario
        {
            get { return this._IdRegimeTributario; }
            set
            {
                if (this._IdRegimeTributario != value)
                {
                    this.ValidateProperty("IdRegimeTributario", value);
                    this.RaiseDataMemberChanging("IdRegimeTributario");
                    this._IdRegimeTributario = value;
                    this.RaiseDataMemberChanged("IdRegimeTributario");
                }
            }
        }
        private short? _IdRegimeTributario;

        /// <summary>
        /// Saved to ID_REGIME_TRIBUTARIO_FILIAL and filtered through LCF_REGIME_TRIBUTARIO1, the
        /// navigation of CodRegimeTributacaoFilial and DescRegimeTributacaoFilial.
        /// </summary>
        [DataMember(Name = "IdRegimeTributarioFilial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Regime Tributário Filial", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LCF_REGRA_CFOP.LCF_REGIME_TRIBUTARIO1.ID_REGIME_TRIBUTARIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_REGRA_CFOP.LCF_REGIME_TRIBUTARIO1.ID_REGIME_TRIBUTARIO")]
        public short? IdRegimeTributarioFilial
        {
            get { return this._IdRegimeTributarioFilial; }
            set
            {
                if (this._IdRegimeTributarioFilial != value)
                {
                    this.ValidateProperty("IdRegimeTributarioFilial", value);
                    this.RaiseDataMemberChanging("IdRegimeTributarioFilial");
                    this._IdRegimeTributarioFilial = value;
                    this.RaiseDataMemberChanged("IdRegimeTributarioFilial");
                }
            }
        }
        private short? _IdRegimeTributarioFilial;

        /// <summary>
        /// First of three CFOP keys, saved to ID_CFOP_UF_INTERNO. It pairs with
        /// LCF_CODIGO_FISCAL_OPERACAO, CodCfop/DescCfop and the LookUpLcfCodigoFiscalOperacao hook.
        /// None of the three CFOP keys is passed to the score calculation.
        /// </summary>
        [DataMember(Name = "IdCfop", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id CFOP Interno", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LCF_REGRA_CFOP.LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_REGRA_CFOP.LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP")]
        public short? IdCfop
        {
            get { return this._IdCfop; }
            set
            {
                if (this._IdCfop != value)
                {
                    this.ValidateProperty("IdCfop", value);
                    this.RaiseDataMemberChanging("IdCfop");
                    this._IdCfop = value;
                    this.RaiseDataMemberChanged("IdCfop");
                }
            }
        }
        private short? _IdCfop;

        /// <summary>
        /// Saved to ID_CFOP_UF_INTERESTADUAL. The navigation LCF_CODIGO_FISCAL_OPERACAO1, the
        /// LookUpLcfCodigoFiscalOperacao1 hook and CodCfopIE/DescCfopIE belong to this key.
        /// </summary>
        [DataMember(Name = "IdCfopIE", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id CFOP Interestadual", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LCF_REGRA_CFOP.LCF_CODIGO_FISCAL_OPERACAO1.ID_CFOP];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_REGRA_CFOP.LCF_CODIGO_FISCAL_OPERACAO1.ID_CFOP")]
        public short? IdCfopIE
        {
            get { return this._IdCfopIE; }
            set
            {
                if (this._IdCfopIE != value)
                {
                    this.ValidateProperty("IdCfopIE", value);
                    this.RaiseDataMemberChanging("IdCfopIE");
                    this._IdCfopIE = value;
                    this.RaiseDataMemberChanged("IdCfopIE");
                }
            }
        }
        private short? _IdCfopIE;

        /// <summary>
        /// Saved to ID_CFOP_UF_EXTERIOR. It pairs with LCF_CODIGO_FISCAL_OPERACAO2, the
        /// LookUpLcfCodigoFiscalOperacao2 hook and CodCfopEX/DescCfopEX.
        /// </summary>
        [DataMember(Name = "IdCfopEX", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id CFOP Exterior", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LCF_REGRA_CFOP.LCF_CODIGO_FISCAL_OPERACAO2.ID_CFOP];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_REGRA_CFOP.LCF_CODIGO_FISCAL_OPERACAO2.ID_CFOP")]
        public short? IdCfopEX
        {
            get { return this._IdCfopEX; }
            set
            {
                if (this._IdCfopEX != value)
                {
                    this.ValidateProperty("IdCfopEX", value);
                    this.RaiseDataMemberChanging("IdCfopEX");
                    this._IdCfopEX = value;
                    this.RaiseDataMemberChanged("IdCfopEX");
                }
            }
        }
        private short? _IdCfopEX;

        /// <summary>
        /// Required start of validity, saved to DATA_INICIO_VIGENCIA; a new instance holds
        /// DateTime's default value until one is set.
        /// </summary>
        [DataMember(IsRequired = true, Name = "DataInicioVigencia", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Início Vigência", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LCF_REGRA_CFOP.DATA_INICIO_VIGENCIA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_REGRA_CFOP.DATA_INICIO_VIGENCIA")]
        public DateTime DataInicioVigencia
        {
            get { return this._DataInicioVigencia; }
            set
            {
                // DateTime equality compares ticks only, so assigning the same instant with a
                // different Kind counts as no change and raises no events.
                if (this._DataInicioVigencia != value)
                {
                    this.ValidateProperty("DataInicioVigencia", value);
                    this.RaiseDataMemberChanging("DataInicioVigencia");
                    this._DataInicioVigencia = value;
                    this.RaiseDataMemberChanged("DataInicioVigencia");
                }
            }
        }
        private DateTime _DataInicioVigencia;

        /// <summary>
        /// Optional end of validity, saved to DATA_FINAL_VIGENCIA. Neither date is passed to the
        /// score calculation, and this class does not compare the two dates.
        /// </summary>
        [DataMember(Name = "DataFinalVigencia", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Final Vigência", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LCF_REGRA_CFOP.DATA_FINAL_VIGENCIA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_REGRA_CFOP.DATA_FINAL_VIGENCIA")]
        public DateTime? DataFinalVigencia
        {
            get { return this._DataFinalVigencia; }
            set
            {
                if (this._DataFinalVigencia != value)
                {
                    this.ValidateProperty("DataFinalVigencia", value);
                    this.RaiseDataMemberChanging("DataFinalVigencia");
                    this._DataFinalVigencia = value;
                    this.RaiseDataMemberChanged("DataFinalVigencia");
                }
            }
        }
        private DateTime? _DataFinalVigencia;

        /// <summary>
        /// The field is marked editable, but when OnSavingChanges runs for an insert or update it
        /// replaces the value with the computed score, so a score sent by the client does not last
        /// through those saves.
        /// </summary>
        [DataMember(Name = "Pontuacao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Pontuação", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LCF_REGRA_CFOP.PONTUACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_REGRA_CFOP.PONTUACAO")]
        public int? Pontuacao
        {
            get { return this._Pontuacao; }
            set
            {
                if (this._Pontuacao != value)
                {
                    this.ValidateProperty("Pontuacao", value);
                    this.RaiseDataMemberChanging("Pontuacao");
                    this._Pontuacao = value;
                    this.RaiseDataMemberChanged("Pontuacao");
                }
            }
        }
        private int? _Pontuacao;

        /// <summary>
        /// Required flag saved to INATIVO; it is not copied into the score calculation.
        /// </summary>
        [DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Inativo", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsAutomaticSequency[false];IsNull[false];ExcludedAsFilter[false];FilterDataKey[LCF_REGRA_CFOP.INATIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_REGRA_CFOP.INATIVO")]
        public bool Inativo
        {
            get { return this._Inativo; }
            set
            {
                if (this._Inativo != value)
                {
                    this.ValidateProperty("Inativo", value);
                    this.RaiseDataMemberChanging("Inativo");
                    this._Inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }
        private bool _Inativo;

        /// <summary>
        /// The lookup fields from here on are plain auto-properties marked not editable, with no
        /// validation or change events. None has an entry in CreateMetaDataMaps, so they carry
        /// values for display and search, and nothing in this class writes them back.
        /// </summary>
        [DataMember(Name = "SiglaPais", EmitDefaultValue = true), XmlAttribute, Editable(false)]
        [Display(Name = "Sigla País", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LCF_REGRA_CFOP.GEO_PAIS.SIGLA_PAIS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_REGRA_CFOP.GEO_PAIS.SIGLA_PAIS")]
        public string SiglaPais { get; set; }

        /// <summary>
        /// Read through GEO_PAIS, the navigation IdPais filters on.
        /// </summary>
        [DataMember(Name = "DescPais", EmitDefaultValue = true), XmlAttribute, Editable(false)]
        [Display(Name = "País", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LCF_REGRA_CFOP.GEO_PAIS.DESC_PAIS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_REGRA_CFOP.GEO_PAIS.DESC_PAIS")]
        public string DescPais { get; set; }

        /// <summary>
        /// Read through LCF_OPERACAO, the navigation IdOperacao filters on.
        /// </summary>
        [DataMember(Name = "DescOperacao", EmitDefaultValue = true), XmlAttribute, Editable(false)]
        [Display(Name = "Operação", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LCF_REGRA_CFOP.LCF_OPERACAO.DESC_OPERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_REGRA_CFOP.LCF_OPERACAO.DESC_OPERACAO")]
        public string DescOperacao { get; set; }

        /// <summary>
        /// Read through LCF_FINALIDADE. DescFinalidadeItemFiscal reads the same column through
        /// LCF_FINALIDADE1, so the two can differ for the same rule.
        /// </summary>
        [DataMember(Name = "DescFinalidade", EmitDefaultValue = true), XmlAttribute, Editable(false)]
        [Display(Name = "Finalidade", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LCF_REGRA_CFOP.LCF_FINALIDADE.DESC_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_REGRA_CFOP.LCF_FINALIDADE.DESC_FINALIDADE")]
        public string DescFinalidade { get; set; }

        [DataMember(Name = "DescFinalidadeItemFiscal", EmitDefaultValue = true), XmlAttribute, Editable(false)]
        [Display(Name = "Finalidade Item Fiscal", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LCF_REGRA_CFOP.LCF_FINALIDADE1.DESC_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_REGRA_CFOP.LCF_FINALIDADE1.DESC_FINALIDADE")]
        public string DescFinalidadeItemFiscal { get; set; }

        /// <summary>
        /// Read through LCF_INDICADOR_FISCAL_PFJ, the navigation of IdIndicadorFiscalPfj.
        /// </summary>
        [DataMember(Name = "DescIndicadorFiscalPfj", EmitDefaultValue = true), XmlAttribute, Editable(false)]
        [Display(Name = "Indicador Fiscal PFJ", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LCF_REGRA_CFOP.LCF_INDICADOR_FISCAL_PFJ.DESC_INDICADOR_FISCAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_REGRA_CFOP.LCF_INDICADOR_FISCAL_PFJ.DESC_INDICADOR_FISCAL_PFJ")]
        public string DescIndicadorFiscalPfj { get; set; }

        /// <summary>
        /// Read through LCF_INDICADOR_FISCAL_PFJ1, the navigation of IdIndicadorFiscalPfjFilial,
        /// whose column is ID_INDICADOR_FISCAL_FILIAL.
        /// </summary>
        [DataMember(Name = "DescIndicadorFiscalPfjFilial", EmitDefaultValue = true), XmlAttribute, Editable(false)]
        [Display(Name = "Indicador Fiscal Filial", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LCF_REGRA_CFOP.LCF_INDICADOR_FISCAL_PFJ1.DESC_INDICADOR_FISCAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_REGRA_CFOP.LCF_INDICADOR_FISCAL_PFJ1.DESC_INDICADOR_FISCAL_PFJ")]
        public string DescIndicadorFiscalPfjFilial { get; set; }

        /// <summary>
        /// Regime code read through LCF_REGIME_TRIBUTARIO, alongside DescRegimeTributacao.
        /// </summary>
        [DataMember(Name = "CodRegimeTributacao", EmitDefaultValue = true), XmlAttribute, Editable(false)]
        [Display(Name = "Código Regime PFJ", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LCF_REGRA_CFOP.LCF_REGIME_TRIBUTARIO.COD_REGIME_TRIBUTACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_REGRA_CFOP.LCF_REGIME_TRIBUTARIO.COD_REGIME_TRIBUTACAO")]
        public string CodRegimeTributacao { get; set; }

        [DataMember(Name = "DescRegimeTributacao", EmitDefaultValue = true), XmlAttribute, Editable(false)]
        [Display(Name = "Regime Tributário PFJ", Description = "", Order = 25, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LCF_REGRA_CFOP.LCF_REGIME_TRIBUTARIO.DESC_REGIME_TRIBUTACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_REGRA_CFOP.LCF_REGIME_TRIBUTARIO.DESC_REGIME_TRIBUTACAO")]
        public string DescRegimeTributacao { get; set; }

        /// <summary>
        /// Reads the same code column as CodRegimeTributacao, but through LCF_REGIME_TRIBUTARIO1.
        /// </summary>
        [DataMember(Name = "CodRegimeTributacaoFilial", EmitDefaultValue = true), XmlAttribute, Editable(false)]
        [Display(Name = "Código Regime Filial", Description = "", Order = 26, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LCF_REGRA_CFOP.LCF_REGIME_TRIBUTARIO1.COD_REGIME_TRIBUTACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_REGRA_CFOP.LCF_REGIME_TRIBUTARIO1.COD_REGIME_TRIBUTACAO")]
        public string CodRegimeTributacaoFilial { get; set; }

        [DataMember(Name = "DescRegimeTributacaoFilial", EmitDefaultValue = true), XmlAttribute, Editable(false)]
        [Display(Name = "Regime Tributário Filial", Description = "", Order = 27, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LCF_REGRA_CFOP.LCF_REGIME_TRIBUTARIO1.DESC_REGIME_TRIBUTACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_REGRA_CFOP.LCF_REGIME_TRIBUTARIO1.DESC_REGIME_TRIBUTACAO")]
        public string DescRegimeTributacaoFilial { get; set; }

        /// <summary>
        /// CFOP code read through LCF_CODIGO_FISCAL_OPERACAO, the navigation of IdCfop.
        /// </summary>
        [DataMember(Name = "CodCfop", EmitDefaultValue = true), XmlAttribute, Editable(false)]
        [Display(Name = "CFOP Interno", Description = "", Order = 28, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LCF_REGRA_CFOP.LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_REGRA_CFOP.LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP")]
        public string CodCfop { get; set; }

        [DataMember(Name = "DescCfop", EmitDefaultValue = true), XmlAttribute, Editable(false)]
        [Display(Name = "Descrição CFOP Interno", Description = "", Order = 29, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LCF_REGRA_CFOP.LCF_CODIGO_FISCAL_OPERACAO.DESC_CFOP];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_REGRA_CFOP.LCF_CODIGO_FISCAL_OPERACAO.DESC_CFOP")]
        public string DescCfop { get; set; }

        /// <summary>
        /// This interstate pair (code and description) reads through LCF_CODIGO_FISCAL_OPERACAO1.
        /// </summary>
        [DataMember(Name = "CodCfopIE", EmitDefaultValue = true), XmlAttribute, Editable(false)]
        [Display(Name = "CFOP Interestadual", Description = "", Order = 30, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LCF_REGRA_CFOP.LCF_CODIGO_FISCAL_OPERACAO1.COD_CFOP];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_REGRA_CFOP.LCF_CODIGO_FISCAL_OPERACAO1.COD_CFOP")]
        public string CodCfopIE { get; set; }

        [DataMember(Name = "DescCfopIE", EmitDefaultValue = true), XmlAttribute, Editable(false)]
        [Display(Name = "Descrição CFOP Interestadual", Description = "", Order = 31, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LCF_REGRA_CFOP.LCF_CODIGO_FISCAL_OPERACAO1.DESC_CFOP];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_REGRA_CFOP.LCF_CODIGO_FISCAL_OPERACAO1.DESC_CFOP")]
        public string DescCfopIE { get; set; }

        /// <summary>
        /// This exterior pair (code and description) reads through LCF_CODIGO_FISCAL_OPERACAO2.
        /// </summary>
        [DataMember(Name = "CodCfopEX", EmitDefaultValue = true), XmlAttribute, Editable(false)]
        [Display(Name = "CFOP Exterior", Description = "", Order = 32, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LCF_REGRA_CFOP.LCF_CODIGO_FISCAL_OPERACAO2.COD_CFOP];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_REGRA_CFOP.LCF_CODIGO_FISCAL_OPERACAO2.COD_CFOP")]
        public string CodCfopEX { get; set; }

        [DataMember(Name = "DescCfopEX", EmitDefaultValue = true), XmlAttribute, Editable(false)]
        [Display(Name = "Descrição CFOP Exterior", Description = "", Order = 33, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ExcludedAsFilter[false];FilterDataKey[LCF_REGRA_CFOP.LCF_CODIGO_FISCAL_OPERACAO2.DESC_CFOP];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_REGRA_CFOP.LCF_CODIGO_FISCAL_OPERACAO2.DESC_CFOP")]
        public string DescCfopEX { get; set; }

        /// <summary>
        /// Describes how the view's stored fields are written to the LCF_REGRA_CFOP entity. It
        /// reuses the entry the base list may already hold for that entity set, or adds one, and
        /// then appends one property map per saved field.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var result = base.CreateMetaDataMaps();
            // The entity set is matched by its qualified name. The same string is used when the
            // entry is created and in every map below, so a change must be made in all those
            // places.
            var item = result.FirstOrDefault(e => e.QualifiedEntitySetName == "BeltaroFederado.LCF_REGRA_CFOP");
            if (item == null)
            {
                // A new entry is created with CheckExistence false and typed with the model's
                // LCF_REGRA_CFOP class, the same class OnSavingChanges builds for the score.
                item = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.Federado.BM.LCF_REGRA_CFOP), QualifiedEntitySetName = "BeltaroFederado.LCF_REGRA_CFOP" };
                result.Add(item);
            }
            // Source is the view property and Target the column; for example, IdCfopIE is written
            // to ID_CFOP_UF_INTERESTADUAL. Only ID_REGRA_CFOP has IsKey true, and every map here
            // has IsFK false and NoUpdatable false.
            item.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_REGRA_CFOP.ID_REGRA_CFOP", Source = "IdRegraCfop", Target = "ID_REGRA_CFOP", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_REGRA_CFOP", RelationPropertyName = "LCF_REGRA_CFOP" });
            item.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_REGRA_CFOP.ID_PAIS", Source = "IdPais", Target = "ID_PAIS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_REGRA_CFOP", RelationPropertyName = "LCF_REGRA_CFOP" });
            item.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_REGRA_CFOP.ID_OPERACAO", Source = "IdOperacao", Target = "ID_OPERACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_REGRA_CFOP", RelationPropertyName = "LCF_REGRA_CFOP" });
            item.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_REGRA_CFOP.ID_FINALIDADE", Source = "IdFinalidade", Target = "ID_FINALIDADE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_REGRA_CFOP", RelationPropertyName = "LCF_REGRA_CFOP" });
            item.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_REGRA_CFOP.ID_FINALIDADE_ITEM_FISCAL", Source = "IdFinalidadeItemFiscal", Target = "ID_FINALIDADE_ITEM_FISCAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_REGRA_CFOP", RelationPropertyName = "LCF_REGRA_CFOP" });
            item.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_REGRA_CFOP.ID_INDICADOR_FISCAL_PFJ", Source = "IdIndicadorFiscalPfj", Target = "ID_INDICADOR_FISCAL_PFJ", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_REGRA_CFOP", RelationPropertyName = "LCF_REGRA_CFOP" });
            // Source and Target names differ here: IdIndicadorFiscalPfjFilial goes to
            // ID_INDICADOR_FISCAL_FILIAL.
            item.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_REGRA_CFOP.ID_INDICADOR_FISCAL_FILIAL", Source = "IdIndicadorFiscalPfjFilial", Target = "ID_INDICADOR_FISCAL_FILIAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_REGRA_CFOP", RelationPropertyName = "LCF_REGRA_CFOP" });
            // IdRegimeTributario goes to the _PFJ column and IdRegimeTributarioFilial to the
            // _FILIAL one.
            item.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_REGRA_CFOP.ID_REGIME_TRIBUTARIO_PFJ", Source = "IdRegimeTributario", Target = "ID_REGIME_TRIBUTARIO_PFJ", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_REGRA_CFOP", RelationPropertyName = "LCF_REGRA_CFOP" });
            item.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_REGRA_CFOP.ID_REGIME_TRIBUTARIO_FILIAL", Source = "IdRegimeTributarioFilial", Target = "ID_REGIME_TRIBUTARIO_FILIAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_REGRA_CFOP", RelationPropertyName = "LCF_REGRA_CFOP" });
            // The three CFOP keys go to the _UF_INTERNO, _UF_INTERESTADUAL and _UF_EXTERIOR
            // columns, in that order.
            item.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_REGRA_CFOP.ID_CFOP_UF_INTERNO", Source = "IdCfop", Target = "ID_CFOP_UF_INTERNO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_REGRA_CFOP", RelationPropertyName = "LCF_REGRA_CFOP" });
            item.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_REGRA_CFOP.ID_CFOP_UF_INTERESTADUAL", Source = "IdCfopIE", Target = "ID_CFOP_UF_INTERESTADUAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_REGRA_CFOP", RelationPropertyName = "LCF_REGRA_CFOP" });
            item.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_REGRA_CFOP.ID_CFOP_UF_EXTERIOR", Source = "IdCfopEX", Target = "ID_CFOP_UF_EXTERIOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_REGRA_CFOP", RelationPropertyName = "LCF_REGRA_CFOP" });
            item.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_REGRA_CFOP.DATA_INICIO_VIGENCIA", Source = "DataInicioVigencia", Target = "DATA_INICIO_VIGENCIA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_REGRA_CFOP", RelationPropertyName = "LCF_REGRA_CFOP" });
            item.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_REGRA_CFOP.DATA_FINAL_VIGENCIA", Source = "DataFinalVigencia", Target = "DATA_FINAL_VIGENCIA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_REGRA_CFOP", RelationPropertyName = "LCF_REGRA_CFOP" });
            // Pontuacao is mapped like the other fields, so the score held on the view is written
            // to PONTUACAO.
            item.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_REGRA_CFOP.PONTUACAO", Source = "Pontuacao", Target = "PONTUACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_REGRA_CFOP", RelationPropertyName = "LCF_REGRA_CFOP" });
            // There are sixteen maps in all, one per stored property; the lookup description
            // fields have none.
            item.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_REGRA_CFOP.INATIVO", Source = "Inativo", Target = "INATIVO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_REGRA_CFOP", RelationPropertyName = "LCF_REGRA_CFOP" });
            return result;
        }

        /// <summary>
        /// Before a rule is inserted or updated it takes its score: the weight of each criterion it fills, as the Federado
        /// model's RegraCfop rule computes it (the form Processos.CalculaPontuacaoCFOP gives it; inferred from that process
        /// and the PONTUACAO column, which the screen does not edit).
        /// </summary>
        public void OnSavingChanges(RegraCfopDomainService context, ChangeOperation changeOperation)
        {
            // Deletes and any other operation leave Pontuacao unchanged; only inserts and updates
            // are scored.
            if (changeOperation != ChangeOperation.Insert && changeOperation != ChangeOperation.Update) return;
            // The model entity is built in memory with only the eight criteria and is not added to
            // any context in this method. The CFOP keys, dates and Inativo are left out, so they
            // cannot affect the score.
            var regra = new Beltaro.Federado.BM.LCF_REGRA_CFOP
            {
                ID_PAIS = this.IdPais,
                ID_OPERACAO = this.IdOperacao,
                ID_FINALIDADE = this.IdFinalidade,
                ID_FINALIDADE_ITEM_FISCAL = this.IdFinalidadeItemFiscal,
                ID_INDICADOR_FISCAL_PFJ = this.IdIndicadorFiscalPfj,
                ID_INDICADOR_FISCAL_FILIAL = this.IdIndicadorFiscalPfjFilial,
                ID_REGIME_TRIBUTARIO_PFJ = this.IdRegimeTributario,
                ID_REGIME_TRIBUTARIO_FILIAL = this.IdRegimeTributarioFilial
            };
            // The score is stored through the Pontuacao setter, so validation and the change
            // events run whenever the new score differs from the current one.
            this.Pontuacao = new Beltaro.Federado.BM.Rules.RegraCfop().CalculaPontuacaoCFOP(regra, 0);
        }

        // The CFOP look-ups offer only the codes of the last level, the ones a document carries (inferred: the tax rule
        // screens' CFOP look-up hook of 030 RegraImpostoLocal does the same).
        public static void OnLookUpingLookUpLcfCodigoFiscalOperacao(ref IQueryable<LookUpLcfCodigoFiscalOperacao> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            // Composes onto the query received by ref, so any earlier filtering stays and the
            // level test is added. propertyName and entitySearch are not read, and the condition
            // is applied when the lookup query is run.
            searchDefinition = searchDefinition.Where(e => e.NivelCfop == 3);
        }

        /// <summary>
        /// Applies the same narrowing to the interstate CFOP lookup, whose level property is
        /// NivelCfopIE.
        /// </summary>
        public static void OnLookUpingLookUpLcfCodigoFiscalOperacao1(ref IQueryable<LookUpLcfCodigoFiscalOperacao1> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            searchDefinition = searchDefinition.Where(e => e.NivelCfopIE == 3);
        }

        /// <summary>
        /// Applies the same narrowing to the exterior CFOP lookup through NivelCfopEX; the three
        /// hooks differ only in lookup type and level property.
        /// </summary>
        public static void OnLookUpingLookUpLcfCodigoFiscalOperacao2(ref IQueryable<LookUpLcfCodigoFiscalOperacao2> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            searchDefinition = searchDefinition.Where(e => e.NivelCfopEX == 3);
        }
    }
}
