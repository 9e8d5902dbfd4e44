/*
 * Describes the read-only lookup rows that the rule import screen offers for its geography and
 * fiscal fields, one serializable class per source table. Each class is tagged with its table
 * through FunctionalPoint, and each property with the column it filters on, written as
 * TABLE.COLUMN. The [Key] property is the row's identity, and Display Order sets the column order.
 * Every property is serialized both as a data member and as an XML attribute. Every setter writes
 * its backing field only when the new value differs, so assigning the same value does nothing.
 */
namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;

    /// <summary>Lookup of the rule import screen over GEO_MUNICIPIO (written like the module's other lookups).</summary>
    [FunctionalPoint("ClassDescription[Município];DisplayName[Município];Height[0];Width[0];EdmEntityName[GEO_MUNICIPIO]")]
    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpGeoMunicipio
    {
        /// <summary>
        /// Null until set; the municipality code is both the key and the only column, so two rows
        /// with the same code count as one.
        /// </summary>
        private string _SiglaMunicipio;
        /// <summary>
        /// IsEditable[false] keeps the value read-only on screen and ObjectClass[TextBox] picks its
        /// control; the same pair appears on every property in this file.
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_MUNICIPIO.SIGLA_MUNICIPIO]")]
        [Display(Name = "SiglaMunicipio", Order = 0, AutoGenerateField = true)]
        public string SiglaMunicipio { get { return _SiglaMunicipio; } set { if (_SiglaMunicipio != value) _SiglaMunicipio = value; } }
    }

    /// <summary>Lookup of the rule import screen over GEO_PAIS (written like the module's other lookups).</summary>
    [FunctionalPoint("ClassDescription[País];DisplayName[País];Height[0];Width[0];EdmEntityName[GEO_PAIS]")]
    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpGeoPais
    {
        /// <summary>
        /// The country description is itself the key, so rows are told apart by their display text
        /// rather than by a numeric id.
        /// </summary>
        private string _DescPais;
        /// <summary>
        /// DataContract(IsReference = false) on the class makes each instance serialize in full
        /// rather than as a shared reference, so a repeated row is written twice in a payload.
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_PAIS.DESC_PAIS]")]
        [Display(Name = "DescPais", Order = 0, AutoGenerateField = true)]
        public string DescPais { get { return _DescPais; } set { if (_DescPais != value) _DescPais = value; } }
    }

    /// <summary>Lookup of the rule import screen over GEO_UNIDADE_FEDERACAO (written like the module's other lookups).</summary>
    [FunctionalPoint("ClassDescription[UF];DisplayName[UF];Height[0];Width[0];EdmEntityName[GEO_UNIDADE_FEDERACAO]")]
    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpGeoUnidadeFederacao
    {
        /// <summary>
        /// The state code is the key and the only column; it is null until assigned.
        /// </summary>
        private string _SiglaUf;
        /// <summary>
        /// XmlAttribute makes XmlSerializer write the value as an attribute of the row element,
        /// which works because each property here is a simple string or number.
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.SIGLA_UF]")]
        [Display(Name = "SiglaUf", Order = 0, AutoGenerateField = true)]
        public string SiglaUf { get { return _SiglaUf; } set { if (_SiglaUf != value) _SiglaUf = value; } }
    }

    /// <summary>Lookup of the rule import screen over LCF_CODIGO_FISCAL_OPERACAO (written like the module's other lookups).</summary>
    [FunctionalPoint("ClassDescription[CFOP];DisplayName[CFOP];Height[0];Width[0];EdmEntityName[LCF_CODIGO_FISCAL_OPERACAO]")]
    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpLcfCodigoFiscalOperacao
    {
        /// <summary>
        /// The key is a short, so it defaults to 0 when unset and cannot hold a value above 32767.
        /// </summary>
        private short _IdCfop;
        [DataMember]
        [Key]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP]")]
        [Display(Name = "IdCfop", Order = 0, AutoGenerateField = true)]
        public short IdCfop { get { return _IdCfop; } set { if (_IdCfop != value) _IdCfop = value; } }

        /// <summary>
        /// The displayed CFOP code sits after the id (Order 1) and is not part of the key.
        /// </summary>
        private string _CodCfop;
        /// <summary>
        /// Only the id carries [Key], so the class itself puts no uniqueness on this text code.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP]")]
        [Display(Name = "CodCfop", Order = 1, AutoGenerateField = true)]
        public string CodCfop { get { return _CodCfop; } set { if (_CodCfop != value) _CodCfop = value; } }
    }

    /// <summary>Lookup of the rule import screen over LCF_FINALIDADE (written like the module's other lookups).</summary>
    [FunctionalPoint("ClassDescription[Finalidade];DisplayName[Finalidade];Height[0];Width[0];EdmEntityName[LCF_FINALIDADE]")]
    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpLcfFinalidade
    {
        /// <summary>
        /// As with the country lookup, the description is the key.
        /// </summary>
        private string _DescFinalidade;
        [DataMember]
        [Key]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_FINALIDADE.DESC_FINALIDADE]")]
        [Display(Name = "DescFinalidade", Order = 0, AutoGenerateField = true)]
        public string DescFinalidade { get { return _DescFinalidade; } set { if (_DescFinalidade != value) _DescFinalidade = value; } }
    }

    /// <summary>Lookup of the rule import screen over LCF_FORMULA (written like the module's other lookups).</summary>
    [FunctionalPoint("ClassDescription[Fórmula];DisplayName[Fórmula];Height[0];Width[0];EdmEntityName[LCF_FORMULA]")]
    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpLcfFormula
    {
        /// <summary>
        /// The numeric key defaults to 0; the description after it is shown but is not part of the
        /// identity.
        /// </summary>
        private int _IdFormula;
        [DataMember]
        [Key]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_FORMULA.ID_FORMULA]")]
        [Display(Name = "IdFormula", Order = 0, AutoGenerateField = true)]
        public int IdFormula { get { return _IdFormula; } set { if (_IdFormula != value) _IdFormula = value; } }

        /// <summary>
        /// An unset description is null, not an empty string.
        /// </summary>
        private string _DescFormula;
        [DataMember]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_FORMULA.DESC_FORMULA]")]
        [Display(Name = "DescFormula", Order = 1, AutoGenerateField = true)]
        public string DescFormula { get { return _DescFormula; } set { if (_DescFormula != value) _DescFormula = value; } }
    }

    /// <summary>Lookup of the rule import screen over LCF_IMPOSTO (written like the module's other lookups).</summary>
    [FunctionalPoint("ClassDescription[Imposto];DisplayName[Imposto];Height[0];Width[0];EdmEntityName[LCF_IMPOSTO]")]
    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpLcfImposto
    {
        /// <summary>
        /// The tax code is the key and the only column.
        /// </summary>
        private string _CodImposto;
        [DataMember]
        [Key]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO.COD_IMPOSTO]")]
        [Display(Name = "CodImposto", Order = 0, AutoGenerateField = true)]
        public string CodImposto { get { return _CodImposto; } set { if (_CodImposto != value) _CodImposto = value; } }
    }

    /// <summary>Lookup of the rule import screen over LCF_OPERACAO (written like the module's other lookups).</summary>
    [FunctionalPoint("ClassDescription[Operação];DisplayName[Operação];Height[0];Width[0];EdmEntityName[LCF_OPERACAO]")]
    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpLcfOperacao
    {
        /// <summary>
        /// The operation description serves as the key.
        /// </summary>
        private string _DescOperacao;
        [DataMember]
        [Key]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO.DESC_OPERACAO]")]
        [Display(Name = "DescOperacao", Order = 0, AutoGenerateField = true)]
        public string DescOperacao { get { return _DescOperacao; } set { if (_DescOperacao != value) _DescOperacao = value; } }
    }

    /// <summary>Lookup of the rule import screen over LCF_ORIGEM_MERCADORIA (written like the module's other lookups).</summary>
    [FunctionalPoint("ClassDescription[Origem da Mercadoria];DisplayName[Origem da Mercadoria];Height[0];Width[0];EdmEntityName[LCF_ORIGEM_MERCADORIA]")]
    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpLcfOrigemMercadoria
    {
        /// <summary>
        /// The goods-origin code is the key and the only column; because it is stored as a string,
        /// leading zeros and letters are kept exactly as given.
        /// </summary>
        private string _CodOrigemMercadoria;
        [DataMember]
        [Key]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA]")]
        [Display(Name = "CodOrigemMercadoria", Order = 0, AutoGenerateField = true)]
        public string CodOrigemMercadoria { get { return _CodOrigemMercadoria; } set { if (_CodOrigemMercadoria != value) _CodOrigemMercadoria = value; } }
    }

    /// <summary>Lookup of the rule import screen over LCF_REGIME_TRIBUTARIO (written like the module's other lookups).</summary>
    [FunctionalPoint("ClassDescription[Regime Tributário];DisplayName[Regime Tributário];Height[0];Width[0];EdmEntityName[LCF_REGIME_TRIBUTARIO]")]
    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpLcfRegimeTributario
    {
        /// <summary>
        /// This lookup carries two codes for the tax regime; only this first one is the key.
        /// </summary>
        private string _CodRegimeTributacao;
        /// <summary>
        /// The setter's != is an ordinal, case-sensitive comparison, so a change in letter case
        /// alone still writes the field.
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_REGIME_TRIBUTARIO.COD_REGIME_TRIBUTACAO]")]
        [Display(Name = "CodRegimeTributacao", Order = 0, AutoGenerateField = true)]
        public string CodRegimeTributacao { get { return _CodRegimeTributacao; } set { if (_CodRegimeTributacao != value) _CodRegimeTributacao = value; } }

        /// <summary>
        /// This code is not a key, so two regimes with the same NF-e code remain distinct rows.
        /// </summary>
        private string _CodRegTribNfe;
        [DataMember]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_REGIME_TRIBUTARIO.COD_REG_TRIB_NFE]")]
        [Display(Name = "CodRegTribNfe", Order = 1, AutoGenerateField = true)]
        public string CodRegTribNfe { get { return _CodRegTribNfe; } set { if (_CodRegTribNfe != value) _CodRegTribNfe = value; } }
    }

    /// <summary>Lookup of the rule import screen over TBC_GRUPO_ECONOMICO (written like the module's other lookups).</summary>
    [FunctionalPoint("ClassDescription[Grupo Econômico];DisplayName[Grupo Econômico];Height[0];Width[0];EdmEntityName[TBC_GRUPO_ECONOMICO]")]
    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpTbcGrupoEconomico
    {
        /// <summary>
        /// The property name ends in From, but its filter key names column ID_GPECON, so a search
        /// on it matches TBC_GRUPO_ECONOMICO.ID_GPECON.
        /// </summary>
        private int _IdGpeconFrom;
        /// <summary>
        /// The key defaults to 0, so an unset group reads as id 0.
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        [Display(Name = "IdGpeconFrom", Order = 0, AutoGenerateField = true)]
        public int IdGpeconFrom { get { return _IdGpeconFrom; } set { if (_IdGpeconFrom != value) _IdGpeconFrom = value; } }

        /// <summary>
        /// The group description is shown after the id and is not part of the key.
        /// </summary>
        private string _DescGrupoEconomico;
        [DataMember]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
        [Display(Name = "DescGrupoEconomico", Order = 1, AutoGenerateField = true)]
        public string DescGrupoEconomico { get { return _DescGrupoEconomico; } set { if (_DescGrupoEconomico != value) _DescGrupoEconomico = value; } }
    }
}
