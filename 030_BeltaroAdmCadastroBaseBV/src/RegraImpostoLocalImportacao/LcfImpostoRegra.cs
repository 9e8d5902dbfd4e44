/*
 * Builds import-screen rows for tax rules and describes how those rows relate to the
 * LCF_IMPOSTO_REGRA table. OnSearchingReplacement filters the rules with a caller-supplied string
 * condition and left-joins each rule to TBC_GRUPO_ECONOMICO through ID_BELTARO_LOCAL. It then
 * projects every rule into a new LcfImpostoRegra, reading codes and descriptions through the
 * rule's related entities and leaving Importar false. Every setter except ChangeState's follows
 * one sequence: an Equals test, validation, a changing call, the store and a changed call, so
 * assigning an equal value does nothing. CreateMetaDataMaps pairs 24 of the properties with
 * LCF_IMPOSTO_REGRA columns for the base Entity, while ChangeState and the reset methods keep a
 * per-row state string that starts as "N".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;

namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao
{
    /// <summary>
    /// A tax rule as the import screen lists it: the rule (LCF_IMPOSTO_REGRA) with the codes and names of what it
    /// names, the economic group it belongs to (IdGpeconFrom, the rule's ID_BELTARO_LOCAL) and the Importar mark the
    /// user sets on the rules to import. Written like the module's other rule views.
    /// </summary>
    [DataContract(IsReference = false, Name = "LcfImpostoRegra")]
    [Serializable()]
    [BeltaroPublicationView(IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo", PrimaryKeys = "LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA")]
    [FunctionalPoint("ClassDescription[Regra de Imposto];DisplayName[Regra de Imposto];CompositionHierarchy[LcfImpostoRegra];TemporaryKeyName[IdImpostoRegra];ReadOnly[false];Entities[LCF_IMPOSTO_REGRA:IdImpostoRegra];EdmEntityName[LCF_IMPOSTO_REGRA];EdmParentEntityName[];IsIQueryable[true]")]
    public class LcfImpostoRegra : Entity
    {
        /// <summary>
        /// Key of the row, filled from ID_IMPOSTO_REGRA. Its property carries [Key], and its entry
        /// in CreateMetaDataMaps is the only one there with IsKey = true.
        /// </summary>
        private long _IdImpostoRegra;
        /// <summary>
        /// Rule description, null until assigned; the query copies DESC_IMPOSTO_REGRA into it
        /// unchanged.
        /// </summary>
        private string _DescImpostoRegra;
        /// <summary>
        /// Nullable because a rule's ID_BELTARO_LOCAL may be empty. The query also derives
        /// _IdGpeconFrom from this same column, turning null into 0.
        /// </summary>
        private int? _IdBeltaroLocal;
        /// <summary>
        /// The decimal fields, including the six percentages further down, start at 0m on a new
        /// instance and can never be null, unlike the nullable ids and dates.
        /// </summary>
        private decimal _AliquotaImposto;
        private decimal _ValorAliquota;
        /// <summary>
        /// Holds ID_CFOP_OBRIGATORIO, a column whose name differs from the field's. The query, the
        /// filter key and the metadata entry all use that column name.
        /// </summary>
        private short? _IdCfop;
        /// <summary>
        /// Like _CodImposto through _DescFinalidade, _DescFormula, _SiglaMunicipio and _SiglaUf,
        /// this value is read through an entity related to the rule rather than from one of the
        /// rule's own columns.
        /// </summary>
        private string _CodCfop;
        /// <summary>
        /// Start of the classification range. This field and _CodClassifFiscalFinal are plain
        /// strings copied from the rule's own columns.
        /// </summary>
        private string _CodClassifFiscalInicial;
        private string _CodClassifFiscalFinal;
        private string _CodImposto;
        private string _CodOrigemMercadoria;
        private string _DescOperacao;
        private string _DescPais;
        /// <summary>
        /// _CodRegimeTributacao and _CodRegTribNfe come from the same related regime entity, as two
        /// columns of one row.
        /// </summary>
        private string _CodRegimeTributacao;
        private string _CodRegTribNfe;
        private string _DescFinalidade;
        /// <summary>
        /// Id of the linked formula. _DescFormula holds that formula's description, which the same
        /// query reads through LCF_FORMULA.
        /// </summary>
        private int? _IdFormula;
        private string _DescFormula;
        /// <summary>
        /// _LxIncidencia is a non-nullable short and is required in serialization, whereas the two
        /// Lx fields after it are nullable shorts.
        /// </summary>
        private short _LxIncidencia;
        private short? _LxFormulaImposto;
        private short? _LxIndicadorPresenca;
        /// <summary>
        /// Nullable score copied from PONTUACAO; null and 0 are distinct values here.
        /// </summary>
        private int? _Pontuacao;
        private decimal _PorcDiferimento;
        private decimal _PorcMargemAgregada;
        private decimal _PorcPagamento;
        private decimal _PorcReducaoBase;
        private decimal _PorcRecuperacao;
        private decimal _PorcRetencao;
        /// <summary>
        /// Municipality and state abbreviations, both read through geographic entities related to
        /// the rule.
        /// </summary>
        private string _SiglaMunicipio;
        private string _SiglaUf;
        /// <summary>
        /// Three flags copied from the rule's columns. As non-nullable bools they default to false,
        /// and their properties are marked required for serialization.
        /// </summary>
        private bool _IndicaOperacaoInterestadual;
        private bool _IndicaConsumoFinal;
        private bool _IndicaListaNcm;
        /// <summary>
        /// Both validity bounds are nullable, so either end of a rule's period can be absent.
        /// </summary>
        private DateTime? _VigenciaDe;
        private DateTime? _VigenciaAte;
        /// <summary>
        /// Economic group id with no column of its own. The query sets it to ID_BELTARO_LOCAL, or
        /// to 0 when that column is null, so a rule with no local reads as group 0.
        /// </summary>
        private int _IdGpeconFrom;
        /// <summary>
        /// Group description from the outer-joined TBC_GRUPO_ECONOMICO row. It stays null when no
        /// group has the rule's ID_BELTARO_LOCAL.
        /// </summary>
        private string _DescGrupoEconomico;
        /// <summary>
        /// Selection mark for import. The query always sets it to false, and its property is the
        /// only one whose FunctionalPoint says IsEditable[true].
        /// </summary>
        private bool _Importar;

        /// <summary>
        /// The projection in OnSearchingReplacement builds each row with this parameterless
        /// constructor, which passes true to the overload below. That overload does nothing, so
        /// every field holds its type default until the initializer's values are set.
        /// </summary>
        public LcfImpostoRegra() : this(true) { }

        /// <summary>A new rule; setDefaults has no defaults to set on this view (the clear method asks for none).</summary>
        public LcfImpostoRegra(bool setDefaults) { }

        /// <summary>
        /// IsRequired = true makes DataContractSerializer reject a payload that lacks
        /// IdImpostoRegra. AutoGenerateField = false keeps the id out of generated columns, and
        /// [Key] agrees with the PrimaryKeys named on the class.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdImpostoRegra", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "Id Imposto Regra", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [Key]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA")]
        public long IdImpostoRegra
        {
            get { return _IdImpostoRegra; }
            set
            {
                // Equals boxes both longs and compares them by value, so assigning the current id
                // skips validation and makes no calls. Every setter below opens with the same
                // test.
                if (!Equals(_IdImpostoRegra, value))
                {
                    // Validation comes first. If ValidateProperty throws, the field keeps its old
                    // value and neither raise call happens.
                    ValidateProperty("IdImpostoRegra", value);
                    // RaiseDataMemberChanging is called while the old value is still stored, and
                    // RaiseDataMemberChanged only after the new value is in place. Moving the
                    // assignment ahead of the first call would make the new value visible while
                    // that call runs.
                    RaiseDataMemberChanging("IdImpostoRegra");
                    _IdImpostoRegra = value;
                    RaiseDataMemberChanged("IdImpostoRegra");
                }
            }
        }

        /// <summary>
        /// Shown first (Order = 1) because the id before it is hidden. Without IsRequired, a
        /// serialized row may omit the description, and it then stays null.
        /// </summary>
        [DataMember(Name = "DescImpostoRegra", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "Regra de Imposto", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.DESC_IMPOSTO_REGRA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.DESC_IMPOSTO_REGRA")]
        public string DescImpostoRegra
        {
            get { return _DescImpostoRegra; }
            set
            {
                // Strings compare ordinally and case-sensitively here. Replacing "Icms" with
                // "ICMS" counts as a change and goes through validation, while assigning null over
                // null does nothing.
                if (!Equals(_DescImpostoRegra, value))
                {
                    ValidateProperty("DescImpostoRegra", value);
                    RaiseDataMemberChanging("DescImpostoRegra");
                    _DescImpostoRegra = value;
                    RaiseDataMemberChanged("DescImpostoRegra");
                }
            }
        }

        /// <summary>
        /// Hidden from generated columns. The query fills IdGpeconFrom from the same column, but
        /// each setter touches only its own field, so changing one of them later leaves the other
        /// as it was.
        /// </summary>
        [DataMember(Name = "IdBeltaroLocal", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "Id Beltaro Local", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.ID_BELTARO_LOCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.ID_BELTARO_LOCAL")]
        public int? IdBeltaroLocal
        {
            get { return _IdBeltaroLocal; }
            set
            {
                // For nullable ints, Equals(null, null) is true, so clearing an already empty
                // local makes no calls. The values 5 and null differ and go through the full
                // sequence.
                if (!Equals(_IdBeltaroLocal, value))
                {
                    ValidateProperty("IdBeltaroLocal", value);
                    RaiseDataMemberChanging("IdBeltaroLocal");
                    _IdBeltaroLocal = value;
                    RaiseDataMemberChanged("IdBeltaroLocal");
                }
            }
        }

        /// <summary>
        /// Required in serialization and never null; a row built without the query holds 0m here.
        /// </summary>
        [DataMember(IsRequired = true, Name = "AliquotaImposto", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "Alíquota", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.ALIQUOTA_IMPOSTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.ALIQUOTA_IMPOSTO")]
        public decimal AliquotaImposto
        {
            get { return _AliquotaImposto; }
            set
            {
                // Decimal equality ignores scale. With 18.0 stored, assigning 18.00 counts as
                // equal, so the field keeps 18.0 and neither raise call is made.
                if (!Equals(_AliquotaImposto, value))
                {
                    ValidateProperty("AliquotaImposto", value);
                    RaiseDataMemberChanging("AliquotaImposto");
                    _AliquotaImposto = value;
                    RaiseDataMemberChanged("AliquotaImposto");
                }
            }
        }

        /// <summary>
        /// Maps to VALOR_ALIQUOTA, a column separate from ALIQUOTA_IMPOSTO. The query copies both,
        /// and both have entries in CreateMetaDataMaps.
        /// </summary>
        [DataMember(IsRequired = true, Name = "ValorAliquota", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "Valor Alíquota", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.VALOR_ALIQUOTA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.VALOR_ALIQUOTA")]
        public decimal ValorAliquota
        {
            get { return _ValorAliquota; }
            set
            {
                if (!Equals(_ValorAliquota, value))
                {
                    ValidateProperty("ValorAliquota", value);
                    RaiseDataMemberChanging("ValorAliquota");
                    _ValorAliquota = value;
                    RaiseDataMemberChanged("ValorAliquota");
                }
            }
        }

        /// <summary>
        /// The query, FilterDataKey, EdmKey and the metadata entry all use ID_CFOP_OBRIGATORIO, so
        /// a filter or map on IdCfop addresses that column.
        /// </summary>
        [DataMember(Name = "IdCfop", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "Id CFOP", Description = "", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.ID_CFOP_OBRIGATORIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.ID_CFOP_OBRIGATORIO")]
        public short? IdCfop
        {
            get { return _IdCfop; }
            set
            {
                if (!Equals(_IdCfop, value))
                {
                    ValidateProperty("IdCfop", value);
                    RaiseDataMemberChanging("IdCfop");
                    _IdCfop = value;
                    RaiseDataMemberChanged("IdCfop");
                }
            }
        }

        /// <summary>
        /// Both keys go through the related LCF_CODIGO_FISCAL_OPERACAO entity, and
        /// CreateMetaDataMaps has no entry for CodCfop. The query reads it from the rule's CFOP
        /// relation.
        /// </summary>
        [DataMember(Name = "CodCfop", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "CFOP", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP")]
        public string CodCfop
        {
            get { return _CodCfop; }
            set
            {
                if (!Equals(_CodCfop, value))
                {
                    ValidateProperty("CodCfop", value);
                    RaiseDataMemberChanging("CodCfop");
                    _CodCfop = value;
                    RaiseDataMemberChanged("CodCfop");
                }
            }
        }

        /// <summary>
        /// Copied from the rule's own COD_CLASSIF_FISCAL_INICIAL column and listed in
        /// CreateMetaDataMaps, unlike the related-entity codes around it.
        /// </summary>
        [DataMember(Name = "CodClassifFiscalInicial", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "NCM Inicial", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.COD_CLASSIF_FISCAL_INICIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.COD_CLASSIF_FISCAL_INICIAL")]
        public string CodClassifFiscalInicial
        {
            get { return _CodClassifFiscalInicial; }
            set
            {
                if (!Equals(_CodClassifFiscalInicial, value))
                {
                    ValidateProperty("CodClassifFiscalInicial", value);
                    RaiseDataMemberChanging("CodClassifFiscalInicial");
                    _CodClassifFiscalInicial = value;
                    RaiseDataMemberChanged("CodClassifFiscalInicial");
                }
            }
        }

        /// <summary>
        /// End of the same classification range, with its own column and metadata entry; Order = 8
        /// keeps it next to the start of the range.
        /// </summary>
        [DataMember(Name = "CodClassifFiscalFinal", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "NCM Final", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.COD_CLASSIF_FISCAL_FINAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.COD_CLASSIF_FISCAL_FINAL")]
        public string CodClassifFiscalFinal
        {
            get { return _CodClassifFiscalFinal; }
            set
            {
                if (!Equals(_CodClassifFiscalFinal, value))
                {
                    ValidateProperty("CodClassifFiscalFinal", value);
                    RaiseDataMemberChanging("CodClassifFiscalFinal");
                    _CodClassifFiscalFinal = value;
                    RaiseDataMemberChanged("CodClassifFiscalFinal");
                }
            }
        }

        /// <summary>
        /// Read through the related LCF_IMPOSTO entity, and it has no entry in CreateMetaDataMaps.
        /// </summary>
        [DataMember(Name = "CodImposto", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "Imposto", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_IMPOSTO.COD_IMPOSTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_IMPOSTO.COD_IMPOSTO")]
        public string CodImposto
        {
            get { return _CodImposto; }
            set
            {
                if (!Equals(_CodImposto, value))
                {
                    ValidateProperty("CodImposto", value);
                    RaiseDataMemberChanging("CodImposto");
                    _CodImposto = value;
                    RaiseDataMemberChanged("CodImposto");
                }
            }
        }

        /// <summary>
        /// Origin code read through LCF_ORIGEM_MERCADORIA. Like the other related codes, it has no
        /// metadata entry.
        /// </summary>
        [DataMember(Name = "CodOrigemMercadoria", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "Origem da Mercadoria", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA")]
        public string CodOrigemMercadoria
        {
            get { return _CodOrigemMercadoria; }
            set
            {
                if (!Equals(_CodOrigemMercadoria, value))
                {
                    ValidateProperty("CodOrigemMercadoria", value);
                    RaiseDataMemberChanging("CodOrigemMercadoria");
                    _CodOrigemMercadoria = value;
                    RaiseDataMemberChanged("CodOrigemMercadoria");
                }
            }
        }

        /// <summary>
        /// Operation description read through LCF_OPERACAO, so this property carries text and not
        /// the operation's id.
        /// </summary>
        [DataMember(Name = "DescOperacao", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "Operação", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_OPERACAO.DESC_OPERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_OPERACAO.DESC_OPERACAO")]
        public string DescOperacao
        {
            get { return _DescOperacao; }
            set
            {
                if (!Equals(_DescOperacao, value))
                {
                    ValidateProperty("DescOperacao", value);
                    RaiseDataMemberChanging("DescOperacao");
                    _DescOperacao = value;
                    RaiseDataMemberChanged("DescOperacao");
                }
            }
        }

        /// <summary>
        /// Country name read through GEO_PAIS; no property in this class carries the rule's country
        /// id.
        /// </summary>
        [DataMember(Name = "DescPais", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "País", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.GEO_PAIS.DESC_PAIS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.GEO_PAIS.DESC_PAIS")]
        public string DescPais
        {
            get { return _DescPais; }
            set
            {
                if (!Equals(_DescPais, value))
                {
                    ValidateProperty("DescPais", value);
                    RaiseDataMemberChanging("DescPais");
                    _DescPais = value;
                    RaiseDataMemberChanged("DescPais");
                }
            }
        }

        /// <summary>
        /// This property and CodRegTribNfe read two columns of the one related
        /// LCF_REGIME_TRIBUTARIO row, so in a query result they always describe the same regime.
        /// </summary>
        [DataMember(Name = "CodRegimeTributacao", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "Regime Tributário", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO.COD_REGIME_TRIBUTACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO.COD_REGIME_TRIBUTACAO")]
        public string CodRegimeTributacao
        {
            get { return _CodRegimeTributacao; }
            set
            {
                if (!Equals(_CodRegimeTributacao, value))
                {
                    ValidateProperty("CodRegimeTributacao", value);
                    RaiseDataMemberChanging("CodRegimeTributacao");
                    _CodRegimeTributacao = value;
                    RaiseDataMemberChanged("CodRegimeTributacao");
                }
            }
        }

        /// <summary>
        /// Display Order 14 follows CodRegimeTributacao's 13, which keeps the two regime codes side
        /// by side.
        /// </summary>
        [DataMember(Name = "CodRegTribNfe", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "Regime Tributário NF-e", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO.COD_REG_TRIB_NFE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO.COD_REG_TRIB_NFE")]
        public string CodRegTribNfe
        {
            get { return _CodRegTribNfe; }
            set
            {
                if (!Equals(_CodRegTribNfe, value))
                {
                    ValidateProperty("CodRegTribNfe", value);
                    RaiseDataMemberChanging("CodRegTribNfe");
                    _CodRegTribNfe = value;
                    RaiseDataMemberChanged("CodRegTribNfe");
                }
            }
        }

        /// <summary>
        /// Purpose description read through LCF_FINALIDADE, with no metadata entry.
        /// </summary>
        [DataMember(Name = "DescFinalidade", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "Finalidade", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_FINALIDADE.DESC_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_FINALIDADE.DESC_FINALIDADE")]
        public string DescFinalidade
        {
            get { return _DescFinalidade; }
            set
            {
                if (!Equals(_DescFinalidade, value))
                {
                    ValidateProperty("DescFinalidade", value);
                    RaiseDataMemberChanging("DescFinalidade");
                    _DescFinalidade = value;
                    RaiseDataMemberChanged("DescFinalidade");
                }
            }
        }

        /// <summary>
        /// Hidden formula id from ID_FORMULA. DescFormula shows the same formula's description, and
        /// only this id has a metadata entry.
        /// </summary>
        [DataMember(Name = "IdFormula", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "Id Fórmula", Description = "", Order = 16, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.ID_FORMULA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.ID_FORMULA")]
        public int? IdFormula
        {
            get { return _IdFormula; }
            set
            {
                if (!Equals(_IdFormula, value))
                {
                    ValidateProperty("IdFormula", value);
                    RaiseDataMemberChanging("IdFormula");
                    _IdFormula = value;
                    RaiseDataMemberChanged("IdFormula");
                }
            }
        }

        /// <summary>
        /// Read through LCF_FORMULA. It matches IdFormula only in query results, because setting
        /// IdFormula on a row does not refresh this value.
        /// </summary>
        [DataMember(Name = "DescFormula", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "Fórmula", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_FORMULA.DESC_FORMULA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LCF_FORMULA.DESC_FORMULA")]
        public string DescFormula
        {
            get { return _DescFormula; }
            set
            {
                if (!Equals(_DescFormula, value))
                {
                    ValidateProperty("DescFormula", value);
                    RaiseDataMemberChanging("DescFormula");
                    _DescFormula = value;
                    RaiseDataMemberChanged("DescFormula");
                }
            }
        }

        /// <summary>
        /// Required and non-nullable, unlike the next two Lx properties; a serialized row without
        /// LxIncidencia fails DataContract deserialization.
        /// </summary>
        [DataMember(IsRequired = true, Name = "LxIncidencia", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "Incidência", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.LX_INCIDENCIA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LX_INCIDENCIA")]
        public short LxIncidencia
        {
            get { return _LxIncidencia; }
            set
            {
                if (!Equals(_LxIncidencia, value))
                {
                    ValidateProperty("LxIncidencia", value);
                    RaiseDataMemberChanging("LxIncidencia");
                    _LxIncidencia = value;
                    RaiseDataMemberChanged("LxIncidencia");
                }
            }
        }

        /// <summary>
        /// Nullable short copied from LX_FORMULA_IMPOSTO. Equals treats two nulls as equal, so
        /// resetting an empty value makes no calls.
        /// </summary>
        [DataMember(Name = "LxFormulaImposto", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "Fórmula do Imposto", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.LX_FORMULA_IMPOSTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LX_FORMULA_IMPOSTO")]
        public short? LxFormulaImposto
        {
            get { return _LxFormulaImposto; }
            set
            {
                if (!Equals(_LxFormulaImposto, value))
                {
                    ValidateProperty("LxFormulaImposto", value);
                    RaiseDataMemberChanging("LxFormulaImposto");
                    _LxFormulaImposto = value;
                    RaiseDataMemberChanged("LxFormulaImposto");
                }
            }
        }

        /// <summary>
        /// Nullable like LxFormulaImposto and copied from LX_INDICADOR_PRESENCA.
        /// </summary>
        [DataMember(Name = "LxIndicadorPresenca", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "Indicador de Presença", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.LX_INDICADOR_PRESENCA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.LX_INDICADOR_PRESENCA")]
        public short? LxIndicadorPresenca
        {
            get { return _LxIndicadorPresenca; }
            set
            {
                if (!Equals(_LxIndicadorPresenca, value))
                {
                    ValidateProperty("LxIndicadorPresenca", value);
                    RaiseDataMemberChanging("LxIndicadorPresenca");
                    _LxIndicadorPresenca = value;
                    RaiseDataMemberChanged("LxIndicadorPresenca");
                }
            }
        }

        /// <summary>
        /// Score from PONTUACAO. Null and 0 are different values, so moving from null to 0 goes
        /// through validation and both raise calls.
        /// </summary>
        [DataMember(Name = "Pontuacao", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "Pontuação", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.PONTUACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.PONTUACAO")]
        public int? Pontuacao
        {
            get { return _Pontuacao; }
            set
            {
                if (!Equals(_Pontuacao, value))
                {
                    ValidateProperty("Pontuacao", value);
                    RaiseDataMemberChanging("Pontuacao");
                    _Pontuacao = value;
                    RaiseDataMemberChanged("Pontuacao");
                }
            }
        }

        /// <summary>
        /// First of six required percentage properties, running through PorcRetencao. Each is a
        /// non-nullable decimal copied from its own column and listed in CreateMetaDataMaps.
        /// </summary>
        [DataMember(IsRequired = true, Name = "PorcDiferimento", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "% Diferimento", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.PORC_DIFERIMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.PORC_DIFERIMENTO")]
        public decimal PorcDiferimento
        {
            get { return _PorcDiferimento; }
            set
            {
                if (!Equals(_PorcDiferimento, value))
                {
                    ValidateProperty("PorcDiferimento", value);
                    RaiseDataMemberChanging("PorcDiferimento");
                    _PorcDiferimento = value;
                    RaiseDataMemberChanged("PorcDiferimento");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "PorcMargemAgregada", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "% Margem Agregada", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.PORC_MARGEM_AGREGADA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.PORC_MARGEM_AGREGADA")]
        public decimal PorcMargemAgregada
        {
            get { return _PorcMargemAgregada; }
            set
            {
                if (!Equals(_PorcMargemAgregada, value))
                {
                    ValidateProperty("PorcMargemAgregada", value);
                    RaiseDataMemberChanging("PorcMargemAgregada");
                    _PorcMargemAgregada = value;
                    RaiseDataMemberChanged("PorcMargemAgregada");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "PorcPagamento", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "% Pagamento", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.PORC_PAGAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.PORC_PAGAMENTO")]
        public decimal PorcPagamento
        {
            get { return _PorcPagamento; }
            set
            {
                if (!Equals(_PorcPagamento, value))
                {
                    ValidateProperty("PorcPagamento", value);
                    RaiseDataMemberChanging("PorcPagamento");
                    _PorcPagamento = value;
                    RaiseDataMemberChanged("PorcPagamento");
                }
            }
        }

        /// <summary>
        /// Shown as % Redução Base. The value is kept exactly as the column holds it, since this
        /// class does no arithmetic on it.
        /// </summary>
        [DataMember(IsRequired = true, Name = "PorcReducaoBase", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "% Redução Base", Description = "", Order = 25, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.PORC_REDUCAO_BASE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.PORC_REDUCAO_BASE")]
        public decimal PorcReducaoBase
        {
            get { return _PorcReducaoBase; }
            set
            {
                if (!Equals(_PorcReducaoBase, value))
                {
                    ValidateProperty("PorcReducaoBase", value);
                    RaiseDataMemberChanging("PorcReducaoBase");
                    _PorcReducaoBase = value;
                    RaiseDataMemberChanged("PorcReducaoBase");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "PorcRecuperacao", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "% Recuperação", Description = "", Order = 26, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.PORC_RECUPERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.PORC_RECUPERACAO")]
        public decimal PorcRecuperacao
        {
            get { return _PorcRecuperacao; }
            set
            {
                if (!Equals(_PorcRecuperacao, value))
                {
                    ValidateProperty("PorcRecuperacao", value);
                    RaiseDataMemberChanging("PorcRecuperacao");
                    _PorcRecuperacao = value;
                    RaiseDataMemberChanged("PorcRecuperacao");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "PorcRetencao", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "% Retenção", Description = "", Order = 27, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.PORC_RETENCAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.PORC_RETENCAO")]
        public decimal PorcRetencao
        {
            get { return _PorcRetencao; }
            set
            {
                if (!Equals(_PorcRetencao, value))
                {
                    ValidateProperty("PorcRetencao", value);
                    RaiseDataMemberChanging("PorcRetencao");
                    _PorcRetencao = value;
                    RaiseDataMemberChanged("PorcRetencao");
                }
            }
        }

        /// <summary>
        /// Municipality abbreviation read through GEO_MUNICIPIO. SiglaUf comes from
        /// GEO_UNIDADE_FEDERACAO, a separate relation, and this class does not tie the two
        /// together.
        /// </summary>
        [DataMember(Name = "SiglaMunicipio", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "Município", Description = "", Order = 28, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.GEO_MUNICIPIO.SIGLA_MUNICIPIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.GEO_MUNICIPIO.SIGLA_MUNICIPIO")]
        public string SiglaMunicipio
        {
            get { return _SiglaMunicipio; }
            set
            {
                if (!Equals(_SiglaMunicipio, value))
                {
                    ValidateProperty("SiglaMunicipio", value);
                    RaiseDataMemberChanging("SiglaMunicipio");
                    _SiglaMunicipio = value;
                    RaiseDataMemberChanged("SiglaMunicipio");
                }
            }
        }

        [DataMember(Name = "SiglaUf", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "UF", Description = "", Order = 29, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO.SIGLA_UF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO.SIGLA_UF")]
        public string SiglaUf
        {
            get { return _SiglaUf; }
            set
            {
                if (!Equals(_SiglaUf, value))
                {
                    ValidateProperty("SiglaUf", value);
                    RaiseDataMemberChanging("SiglaUf");
                    _SiglaUf = value;
                    RaiseDataMemberChanged("SiglaUf");
                }
            }
        }

        /// <summary>
        /// First of three flags shown as check boxes (ObjectClass[CheckBox]); each is required and
        /// defaults to false.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IndicaOperacaoInterestadual", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "Operação Interestadual", Description = "", Order = 30, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[CheckBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.INDICA_OPERACAO_INTERESTADUAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.INDICA_OPERACAO_INTERESTADUAL")]
        public bool IndicaOperacaoInterestadual
        {
            get { return _IndicaOperacaoInterestadual; }
            set
            {
                if (!Equals(_IndicaOperacaoInterestadual, value))
                {
                    ValidateProperty("IndicaOperacaoInterestadual", value);
                    RaiseDataMemberChanging("IndicaOperacaoInterestadual");
                    _IndicaOperacaoInterestadual = value;
                    RaiseDataMemberChanged("IndicaOperacaoInterestadual");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "IndicaConsumoFinal", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "Consumo Final", Description = "", Order = 31, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[CheckBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.INDICA_CONSUMO_FINAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.INDICA_CONSUMO_FINAL")]
        public bool IndicaConsumoFinal
        {
            get { return _IndicaConsumoFinal; }
            set
            {
                if (!Equals(_IndicaConsumoFinal, value))
                {
                    ValidateProperty("IndicaConsumoFinal", value);
                    RaiseDataMemberChanging("IndicaConsumoFinal");
                    _IndicaConsumoFinal = value;
                    RaiseDataMemberChanged("IndicaConsumoFinal");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "IndicaListaNcm", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "Lista NCM", Description = "", Order = 32, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[CheckBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.INDICA_LISTA_NCM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.INDICA_LISTA_NCM")]
        public bool IndicaListaNcm
        {
            get { return _IndicaListaNcm; }
            set
            {
                if (!Equals(_IndicaListaNcm, value))
                {
                    ValidateProperty("IndicaListaNcm", value);
                    RaiseDataMemberChanging("IndicaListaNcm");
                    _IndicaListaNcm = value;
                    RaiseDataMemberChanged("IndicaListaNcm");
                }
            }
        }

        /// <summary>
        /// Equals on boxed DateTime values compares ticks only, so assigning the same instant with
        /// a different DateTimeKind counts as no change.
        /// </summary>
        [DataMember(Name = "VigenciaDe", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "Vigência De", Description = "", Order = 33, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.VIGENCIA_DE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.VIGENCIA_DE")]
        public DateTime? VigenciaDe
        {
            get { return _VigenciaDe; }
            set
            {
                if (!Equals(_VigenciaDe, value))
                {
                    ValidateProperty("VigenciaDe", value);
                    RaiseDataMemberChanging("VigenciaDe");
                    _VigenciaDe = value;
                    RaiseDataMemberChanged("VigenciaDe");
                }
            }
        }

        /// <summary>
        /// Nullable like VigenciaDe and copied from VIGENCIA_ATE; the class never compares the two
        /// bounds.
        /// </summary>
        [DataMember(Name = "VigenciaAte", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "Vigência Até", Description = "", Order = 34, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.VIGENCIA_ATE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.VIGENCIA_ATE")]
        public DateTime? VigenciaAte
        {
            get { return _VigenciaAte; }
            set
            {
                if (!Equals(_VigenciaAte, value))
                {
                    ValidateProperty("VigenciaAte", value);
                    RaiseDataMemberChanging("VigenciaAte");
                    _VigenciaAte = value;
                    RaiseDataMemberChanged("VigenciaAte");
                }
            }
        }

        /// <summary>
        /// Has no column: EdmKey is empty, FilterDataKey is 0, and it is excluded as a filter. The
        /// query sets it from ID_BELTARO_LOCAL ?? 0, so a rule with local 7 gets 7 and a rule with
        /// none gets 0.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdGpeconFrom", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "Grupo Econômico", Description = "", Order = 35, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int IdGpeconFrom
        {
            get { return _IdGpeconFrom; }
            set
            {
                // A fresh row already holds 0, so assigning 0 to it counts as no change and makes
                // no calls.
                if (!Equals(_IdGpeconFrom, value))
                {
                    ValidateProperty("IdGpeconFrom", value);
                    RaiseDataMemberChanging("IdGpeconFrom");
                    _IdGpeconFrom = value;
                    RaiseDataMemberChanged("IdGpeconFrom");
                }
            }
        }

        /// <summary>
        /// Shares the display name Grupo Econômico with IdGpeconFrom, which is hidden, so this text
        /// is the visible group column. It comes from the outer join and is null when no group
        /// matches.
        /// </summary>
        [DataMember(Name = "DescGrupoEconomico", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "Grupo Econômico", Description = "", Order = 36, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[String.Empty];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string DescGrupoEconomico
        {
            get { return _DescGrupoEconomico; }
            set
            {
                if (!Equals(_DescGrupoEconomico, value))
                {
                    ValidateProperty("DescGrupoEconomico", value);
                    RaiseDataMemberChanging("DescGrupoEconomico");
                    _DescGrupoEconomico = value;
                    RaiseDataMemberChanged("DescGrupoEconomico");
                }
            }
        }

        /// <summary>
        /// The only property marked IsEditable[true] in its FunctionalPoint. It has no EdmKey and
        /// no metadata entry, so its value lives only on the row.
        /// </summary>
        [DataMember(IsRequired = true, Name = "Importar", EmitDefaultValue = true), XmlAttribute]
        [Editable(true), Display(Name = "Importar", Description = "", Order = 37, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[CheckBox];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public bool Importar
        {
            get { return _Importar; }
            set
            {
                // A fresh row holds false, so ticking the box sets true through the full sequence,
                // and unticking goes back the same way. Ticking a box that is already ticked does
                // nothing.
                if (!Equals(_Importar, value))
                {
                    ValidateProperty("Importar", value);
                    RaiseDataMemberChanging("Importar");
                    _Importar = value;
                    RaiseDataMemberChanged("Importar");
                }
            }
        }

        /// <summary>
        /// The rules the search selects (Entity SQL condition and its parameters; every rule without one), each with
        /// its economic group: the group of its ID_BELTARO_LOCAL (no group for a federated rule). Importar starts unset.
        /// </summary>
        public static IQueryable<LcfImpostoRegra> OnSearchingReplacement(Beltaro.Administrativo.BM.BeltaroAdministrativo context, string where, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // An empty or null condition becomes "true", which selects every rule, and null
            // parameters become an empty array, so the string overload of Where never receives
            // null. For example, a null condition with null parameters gives Where("true", an
            // empty ObjectParameter array). Nothing reaches the database here, because the method
            // returns a query that runs only when the caller enumerates it.
            var rules = context.LCF_IMPOSTO_REGRA.Where(where.IsNullOrEmpty() ? "true" : where, (parameters ?? new List<ObjectParameter>()).ToArray());
            // The group join plus DefaultIfEmpty forms a left outer join. A rule whose
            // ID_BELTARO_LOCAL matches no ID_GPECON, or is null, still yields one row with grupo
            // null. The (int?) cast gives both join keys the same type, which the join requires.
            // If several groups shared one ID_GPECON, the rule would appear once per matching
            // group.
            return from entity in rules
                   join grupo in context.TBC_GRUPO_ECONOMICO on entity.ID_BELTARO_LOCAL equals (int?)grupo.ID_GPECON into grupos
                   from grupo in grupos.DefaultIfEmpty()
                   select new LcfImpostoRegra
                   {
                    // Related values such as entity.LCF_IMPOSTO.COD_IMPOSTO become part of the
                    // translated query, so a rule with no related row gets null for that string
                    // instead of failing. grupo.DESC_GRUPO_ECONOMICO likewise gives null for an
                    // unmatched rule. IdGpeconFrom needs ?? 0 because it is a non-nullable int:
                    // local 12 gives 12, and no local gives 0.
                    IdImpostoRegra = entity.ID_IMPOSTO_REGRA,
                    DescImpostoRegra = entity.DESC_IMPOSTO_REGRA,
                    IdBeltaroLocal = entity.ID_BELTARO_LOCAL,
                    AliquotaImposto = entity.ALIQUOTA_IMPOSTO,
                    ValorAliquota = entity.VALOR_ALIQUOTA,
                    IdCfop = entity.ID_CFOP_OBRIGATORIO,
                    CodCfop = entity.LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP,
                    CodClassifFiscalInicial = entity.COD_CLASSIF_FISCAL_INICIAL,
                    CodClassifFiscalFinal = entity.COD_CLASSIF_FISCAL_FINAL,
                    CodImposto = entity.LCF_IMPOSTO.COD_IMPOSTO,
                    CodOrigemMercadoria = entity.LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA,
                    DescOperacao = entity.LCF_OPERACAO.DESC_OPERACAO,
                    DescPais = entity.GEO_PAIS.DESC_PAIS,
                    CodRegimeTributacao = entity.LCF_REGIME_TRIBUTARIO.COD_REGIME_TRIBUTACAO,
                    CodRegTribNfe = entity.LCF_REGIME_TRIBUTARIO.COD_REG_TRIB_NFE,
                    DescFinalidade = entity.LCF_FINALIDADE.DESC_FINALIDADE,
                    IdFormula = entity.ID_FORMULA,
                    DescFormula = entity.LCF_FORMULA.DESC_FORMULA,
                    LxIncidencia = entity.LX_INCIDENCIA,
                    LxFormulaImposto = entity.LX_FORMULA_IMPOSTO,
                    LxIndicadorPresenca = entity.LX_INDICADOR_PRESENCA,
                    Pontuacao = entity.PONTUACAO,
                    PorcDiferimento = entity.PORC_DIFERIMENTO,
                    PorcMargemAgregada = entity.PORC_MARGEM_AGREGADA,
                    PorcPagamento = entity.PORC_PAGAMENTO,
                    PorcReducaoBase = entity.PORC_REDUCAO_BASE,
                    PorcRecuperacao = entity.PORC_RECUPERACAO,
                    PorcRetencao = entity.PORC_RETENCAO,
                    SiglaMunicipio = entity.GEO_MUNICIPIO.SIGLA_MUNICIPIO,
                    SiglaUf = entity.GEO_UNIDADE_FEDERACAO.SIGLA_UF,
                    IndicaOperacaoInterestadual = entity.INDICA_OPERACAO_INTERESTADUAL,
                    IndicaConsumoFinal = entity.INDICA_CONSUMO_FINAL,
                    IndicaListaNcm = entity.INDICA_LISTA_NCM,
                    VigenciaDe = entity.VIGENCIA_DE,
                    VigenciaAte = entity.VIGENCIA_ATE,
                    IdGpeconFrom = entity.ID_BELTARO_LOCAL ?? 0,
                    DescGrupoEconomico = grupo.DESC_GRUPO_ECONOMICO,
                    Importar = false
                   };
        }

        /// <summary>
        /// Extends the base mappings with the pairs of view property and column for
        /// LCF_IMPOSTO_REGRA, reusing an existing entry for that entity set when the base supplied
        /// one.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base list, so the mappings it already produces are kept and returned
            // together with these.
            var metadatas = base.CreateMetaDataMaps();
            // The entity set is matched by its qualified name. If several entries share that name,
            // only the first one receives the property maps.
            var entityMetadata = metadatas.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LCF_IMPOSTO_REGRA").FirstOrDefault();
            if (entityMetadata == null)
            {
                // A new entry ties the set name to the LCF_IMPOSTO_REGRA entity type with
                // CheckExistence = false. It is added to the list so the property maps below have
                // an entry to go into either way.
                entityMetadata = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.Administrativo.BM.LCF_IMPOSTO_REGRA), QualifiedEntitySetName = "BeltaroAdministrativo.LCF_IMPOSTO_REGRA" };
                metadatas.Add(entityMetadata);
            }
            // Source holds the view property's name as a string literal and Target holds the
            // column, so a renamed property or column is not picked up by these strings. Only this
            // key entry sets IsKey = true.
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA", Source = "IdImpostoRegra", Target = "ID_IMPOSTO_REGRA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_IMPOSTO_REGRA", RelationPropertyName = "LCF_IMPOSTO_REGRA" });
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_REGRA.DESC_IMPOSTO_REGRA", Source = "DescImpostoRegra", Target = "DESC_IMPOSTO_REGRA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_IMPOSTO_REGRA", RelationPropertyName = "LCF_IMPOSTO_REGRA" });
            // IdBeltaroLocal is mapped, while IdGpeconFrom, which the query derives from the same
            // column, has no entry.
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_REGRA.ID_BELTARO_LOCAL", Source = "IdBeltaroLocal", Target = "ID_BELTARO_LOCAL", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_IMPOSTO_REGRA", RelationPropertyName = "LCF_IMPOSTO_REGRA" });
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_REGRA.ALIQUOTA_IMPOSTO", Source = "AliquotaImposto", Target = "ALIQUOTA_IMPOSTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_IMPOSTO_REGRA", RelationPropertyName = "LCF_IMPOSTO_REGRA" });
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_REGRA.VALOR_ALIQUOTA", Source = "ValorAliquota", Target = "VALOR_ALIQUOTA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_IMPOSTO_REGRA", RelationPropertyName = "LCF_IMPOSTO_REGRA" });
            // Target here is ID_CFOP_OBRIGATORIO. This is the only entry whose Source and Target
            // names differ by more than casing and underscores.
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_REGRA.ID_CFOP_OBRIGATORIO", Source = "IdCfop", Target = "ID_CFOP_OBRIGATORIO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_IMPOSTO_REGRA", RelationPropertyName = "LCF_IMPOSTO_REGRA" });
            // The 24 entries cover only columns stored on the rule itself. The eleven values read
            // through related entities, plus IdGpeconFrom, DescGrupoEconomico and Importar, have
            // no entry.
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_REGRA.COD_CLASSIF_FISCAL_INICIAL", Source = "CodClassifFiscalInicial", Target = "COD_CLASSIF_FISCAL_INICIAL", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_IMPOSTO_REGRA", RelationPropertyName = "LCF_IMPOSTO_REGRA" });
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_REGRA.COD_CLASSIF_FISCAL_FINAL", Source = "CodClassifFiscalFinal", Target = "COD_CLASSIF_FISCAL_FINAL", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_IMPOSTO_REGRA", RelationPropertyName = "LCF_IMPOSTO_REGRA" });
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_REGRA.ID_FORMULA", Source = "IdFormula", Target = "ID_FORMULA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_IMPOSTO_REGRA", RelationPropertyName = "LCF_IMPOSTO_REGRA" });
            // Every entry uses the same set name, RelationPropertyName LCF_IMPOSTO_REGRA and
            // NoUpdatable = false, so no column in this map is flagged as not updatable.
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_REGRA.LX_INCIDENCIA", Source = "LxIncidencia", Target = "LX_INCIDENCIA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_IMPOSTO_REGRA", RelationPropertyName = "LCF_IMPOSTO_REGRA" });
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_REGRA.LX_FORMULA_IMPOSTO", Source = "LxFormulaImposto", Target = "LX_FORMULA_IMPOSTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_IMPOSTO_REGRA", RelationPropertyName = "LCF_IMPOSTO_REGRA" });
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_REGRA.LX_INDICADOR_PRESENCA", Source = "LxIndicadorPresenca", Target = "LX_INDICADOR_PRESENCA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_IMPOSTO_REGRA", RelationPropertyName = "LCF_IMPOSTO_REGRA" });
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_REGRA.PONTUACAO", Source = "Pontuacao", Target = "PONTUACAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_IMPOSTO_REGRA", RelationPropertyName = "LCF_IMPOSTO_REGRA" });
            // The six percentages map one to one onto their PORC_ columns, in the same order as
            // the properties.
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_REGRA.PORC_DIFERIMENTO", Source = "PorcDiferimento", Target = "PORC_DIFERIMENTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_IMPOSTO_REGRA", RelationPropertyName = "LCF_IMPOSTO_REGRA" });
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_REGRA.PORC_MARGEM_AGREGADA", Source = "PorcMargemAgregada", Target = "PORC_MARGEM_AGREGADA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_IMPOSTO_REGRA", RelationPropertyName = "LCF_IMPOSTO_REGRA" });
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_REGRA.PORC_PAGAMENTO", Source = "PorcPagamento", Target = "PORC_PAGAMENTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_IMPOSTO_REGRA", RelationPropertyName = "LCF_IMPOSTO_REGRA" });
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_REGRA.PORC_REDUCAO_BASE", Source = "PorcReducaoBase", Target = "PORC_REDUCAO_BASE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_IMPOSTO_REGRA", RelationPropertyName = "LCF_IMPOSTO_REGRA" });
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_REGRA.PORC_RECUPERACAO", Source = "PorcRecuperacao", Target = "PORC_RECUPERACAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_IMPOSTO_REGRA", RelationPropertyName = "LCF_IMPOSTO_REGRA" });
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_REGRA.PORC_RETENCAO", Source = "PorcRetencao", Target = "PORC_RETENCAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_IMPOSTO_REGRA", RelationPropertyName = "LCF_IMPOSTO_REGRA" });
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_REGRA.INDICA_OPERACAO_INTERESTADUAL", Source = "IndicaOperacaoInterestadual", Target = "INDICA_OPERACAO_INTERESTADUAL", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_IMPOSTO_REGRA", RelationPropertyName = "LCF_IMPOSTO_REGRA" });
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_REGRA.INDICA_CONSUMO_FINAL", Source = "IndicaConsumoFinal", Target = "INDICA_CONSUMO_FINAL", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_IMPOSTO_REGRA", RelationPropertyName = "LCF_IMPOSTO_REGRA" });
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_REGRA.INDICA_LISTA_NCM", Source = "IndicaListaNcm", Target = "INDICA_LISTA_NCM", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_IMPOSTO_REGRA", RelationPropertyName = "LCF_IMPOSTO_REGRA" });
            // The validity dates close the list. Entries are added in ascending Display Order of
            // the mapped properties, from 0 up to 34.
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_REGRA.VIGENCIA_DE", Source = "VigenciaDe", Target = "VIGENCIA_DE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_IMPOSTO_REGRA", RelationPropertyName = "LCF_IMPOSTO_REGRA" });
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_REGRA.VIGENCIA_ATE", Source = "VigenciaAte", Target = "VIGENCIA_ATE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_IMPOSTO_REGRA", RelationPropertyName = "LCF_IMPOSTO_REGRA" });
            // The returned list holds the base entries plus the LCF_IMPOSTO_REGRA entry, found or
            // added, with these maps appended to whatever that entry already held.
            return metadatas;
        }

        /// <summary>
        /// The row has no child collections, so the flattened list holds exactly one item: this
        /// instance.
        /// </summary>
        public virtual List<object> GetFlatEntities() { return new List<object> { this }; }
        /// <summary>
        /// There is nothing to reset, because this class holds no detail collections.
        /// </summary>
        public virtual void ResetDetails() { }
        /// <summary>
        /// Sets ChangeState back to "N", the same value a new instance starts with.
        /// </summary>
        public virtual void ResetChangeState() { ChangeState = "N"; }

        /// <summary>
        /// Starts as "N". The only value this class itself writes is "N", through ResetChangeState;
        /// other values can arrive only through the public setter or deserialization.
        /// </summary>
        private string _changeState = "N";
        /// <summary>
        /// Unlike the other properties, ChangeState's setter stores the value directly, with no
        /// Equals test, no validation and no raise calls. It has no XmlAttribute, so it is
        /// serialized under its own name.
        /// </summary>
        [DataMember]
        public string ChangeState { get { return _changeState; } set { _changeState = value; } }
    }
}
