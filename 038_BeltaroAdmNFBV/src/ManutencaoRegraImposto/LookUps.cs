// Lookups of the tax-rule authorization screen (ManutencaoRegraImposto) that the first commit's domain service
// projects into but no part held: the fields are the ones its queries fill.
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.ManutencaoRegraImposto
{
    /// <summary>Lookup over LCF_IMPOSTO_REGRA for the tax-rule authorization screen (the rule's rates and validity).</summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LCF_IMPOSTO_REGRA];DisplayName[Look Up LCF_IMPOSTO_REGRA];Height[0];Width[0];EdmEntityName[LCF_IMPOSTO_REGRA]")]
    public class LookUpLcfImpostoRegra
    {
        private long _IdImpostoRegra;

        /// <summary>
        /// The Key attribute makes this the identity of a LookUpLcfImpostoRegra row, and
        /// XmlAttribute writes it as an attribute of the element. DataMember puts it in the data
        /// contract, and since IsReference is false, rows are serialized by value: two rows with
        /// the same ID are written out in full twice, not linked by reference.
        /// </summary>
        [DataMember]
        [Key][XmlAttribute]
        [Editable(true)]
        [Display(Name = "ID Imposto Regra", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null, Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA]")]
        public long IdImpostoRegra
        {
            get { return _IdImpostoRegra; }
            // Equals here resolves to object.Equals(object, object), so both longs are boxed and
            // compared by value. The field is written only when the new value differs, and no
            // change notification is raised in either case.
            set { if (!Equals(_IdImpostoRegra, value)) _IdImpostoRegra = value; }
        }

        /// <summary>
        /// Backing value for the tax rate. As a non-nullable decimal it reads 0 when nothing has
        /// set it.
        /// </summary>
        private decimal _AliquotaImposto;

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Aliquota Imposto", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null, Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO_REGRA.ALIQUOTA_IMPOSTO]")]
        public decimal AliquotaImposto
        {
            get { return _AliquotaImposto; }
            // Decimal equality ignores scale. With 1.0m stored, setting 1.00m compares equal, the
            // write does not happen, and the property keeps returning 1.0m. The same holds for
            // every decimal property in this class.
            set { if (!Equals(_AliquotaImposto, value)) _AliquotaImposto = value; }
        }

        /// <summary>
        /// Nullable short, so a missing LX_FORMULA_IMPOSTO value stays null and is kept apart from
        /// an actual 0.
        /// </summary>
        private short? _LxFormulaImposto;

        /// <summary>
        /// Nullable properties use XmlElement instead of XmlAttribute because XmlSerializer cannot
        /// write a Nullable&lt;T&gt; as an attribute. Changing these to XmlAttribute would make
        /// building the serializer fail.
        /// </summary>
        [DataMember]
        [XmlElement]
        [Editable(true)]
        [Display(Name = "Lx Formula Imposto", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null, Order = 2)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO_REGRA.LX_FORMULA_IMPOSTO]")]
        public short? LxFormulaImposto
        {
            get { return _LxFormulaImposto; }
            // Boxing a null short? gives null, and object.Equals(null, null) is true, so setting
            // null over null leaves the field alone. Null against a value compares unequal, and
            // the new value is stored.
            set { if (!Equals(_LxFormulaImposto, value)) _LxFormulaImposto = value; }
        }

        /// <summary>
        /// The Display Order values run from 0 to 13 across this class and set the column order;
        /// this one is 3.
        /// </summary>
        private int? _Pontuacao;

        [DataMember]
        [XmlElement]
        [Editable(true)]
        [Display(Name = "Pontuacao", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null, Order = 3)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO_REGRA.PONTUACAO]")]
        public int? Pontuacao
        {
            get { return _Pontuacao; }
            set { if (!Equals(_Pontuacao, value)) _Pontuacao = value; }
        }

        /// <summary>
        /// Like AliquotaImposto, each Porc decimal below is non-nullable and written as an XML
        /// attribute. An unset one is therefore serialized as 0, not left out.
        /// </summary>
        private decimal _PorcDiferimento;

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Porc Diferimento", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null, Order = 4)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO_REGRA.PORC_DIFERIMENTO]")]
        public decimal PorcDiferimento
        {
            get { return _PorcDiferimento; }
            set { if (!Equals(_PorcDiferimento, value)) _PorcDiferimento = value; }
        }

        private decimal _PorcMargemAgregada;

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Porc Margem Agregada", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null, Order = 5)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO_REGRA.PORC_MARGEM_AGREGADA]")]
        public decimal PorcMargemAgregada
        {
            get { return _PorcMargemAgregada; }
            set { if (!Equals(_PorcMargemAgregada, value)) _PorcMargemAgregada = value; }
        }

        private decimal _PorcPagamento;

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Porc Pagamento", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null, Order = 6)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO_REGRA.PORC_PAGAMENTO]")]
        public decimal PorcPagamento
        {
            get { return _PorcPagamento; }
            set { if (!Equals(_PorcPagamento, value)) _PorcPagamento = value; }
        }

        private decimal _PorcRecuperacao;

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Porc Recuperacao", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null, Order = 7)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO_REGRA.PORC_RECUPERACAO]")]
        public decimal PorcRecuperacao
        {
            get { return _PorcRecuperacao; }
            set { if (!Equals(_PorcRecuperacao, value)) _PorcRecuperacao = value; }
        }

        private decimal _PorcReducaoBase;

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Porc Reducao Base", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null, Order = 8)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO_REGRA.PORC_REDUCAO_BASE]")]
        public decimal PorcReducaoBase
        {
            get { return _PorcReducaoBase; }
            set { if (!Equals(_PorcReducaoBase, value)) _PorcReducaoBase = value; }
        }

        private decimal _PorcRetencao;

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Porc Retencao", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null, Order = 9)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO_REGRA.PORC_RETENCAO]")]
        public decimal PorcRetencao
        {
            get { return _PorcRetencao; }
            set { if (!Equals(_PorcRetencao, value)) _PorcRetencao = value; }
        }

        /// <summary>
        /// Unlike the decimals, this text value can be null. A null string marked XmlAttribute is
        /// left out of the element instead of being written as an empty attribute.
        /// </summary>
        private string _TextoLegalComplementarNf;

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Texto Legal Complementar Nf", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null, Order = 10)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO_REGRA.TEXTO_LEGAL_COMPLEMENTAR_NF]")]
        public string TextoLegalComplementarNf
        {
            get { return _TextoLegalComplementarNf; }
            // String Equals compares content with an ordinal, case-sensitive check, so setting
            // "abc" over "ABC" stores the new value. object.Equals also accepts null on either
            // side without throwing.
            set { if (!Equals(_TextoLegalComplementarNf, value)) _TextoLegalComplementarNf = value; }
        }

        /// <summary>
        /// Non-nullable like the Porc values; Display Order 11 places it after the text field.
        /// </summary>
        private decimal _ValorAliquota;

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor Aliquota", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null, Order = 11)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO_REGRA.VALOR_ALIQUOTA]")]
        public decimal ValorAliquota
        {
            get { return _ValorAliquota; }
            set { if (!Equals(_ValorAliquota, value)) _ValorAliquota = value; }
        }

        /// <summary>
        /// Nullable, so an absent VIGENCIA_ATE stays null instead of defaulting to
        /// DateTime.MinValue, which is what a plain DateTime would hold.
        /// </summary>
        private DateTime? _VigenciaAte;

        [DataMember]
        [XmlElement]
        [Editable(true)]
        [Display(Name = "Vigencia Ate", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null, Order = 12)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO_REGRA.VIGENCIA_ATE]")]
        public DateTime? VigenciaAte
        {
            get { return _VigenciaAte; }
            // DateTime equality compares ticks only and ignores Kind. Setting a Utc value over a
            // Local one with the same ticks counts as equal, the write does not happen, and the
            // stored Kind stays Local.
            set { if (!Equals(_VigenciaAte, value)) _VigenciaAte = value; }
        }

        /// <summary>
        /// The two validity bounds are held independently and never compared. A VigenciaDe later
        /// than VigenciaAte is stored exactly as given.
        /// </summary>
        private DateTime? _VigenciaDe;

        [DataMember]
        [XmlElement]
        [Editable(true)]
        [Display(Name = "Vigencia De", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null, Order = 13)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO_REGRA.VIGENCIA_DE]")]
        public DateTime? VigenciaDe
        {
            get { return _VigenciaDe; }
            set { if (!Equals(_VigenciaDe, value)) _VigenciaDe = value; }
        }
    }

    /// <summary>Lookup over GEO_MUNICIPIO for the rule's municipality of origin.</summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up GEO_MUNICIPIO];DisplayName[Look Up GEO_MUNICIPIO];Height[0];Width[0];EdmEntityName[GEO_MUNICIPIO]")]
    public class LookUpGeoMunicipioOrigem
    {
        /// <summary>
        /// Key of the origin municipality lookup. It is an int, unlike the long key of
        /// LookUpLcfImpostoRegra and the short keys of the state lookups, so code copying keys
        /// between these classes must convert the type.
        /// </summary>
        private int _IdMunicipioOrigem;

        /// <summary>
        /// Both municipality lookups point FilterDataKey at the same GEO_MUNICIPIO.ID_MUNICIPIO
        /// column. Only the class and property names tell origin from destination.
        /// </summary>
        [DataMember]
        [Key][XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null, Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_MUNICIPIO.ID_MUNICIPIO]")]
        public int IdMunicipioOrigem
        {
            get { return _IdMunicipioOrigem; }
            set { if (!Equals(_IdMunicipioOrigem, value)) _IdMunicipioOrigem = value; }
        }

        /// <summary>
        /// Null is accepted and stored. Because the property is an XML attribute, a null
        /// description is omitted from serialized output.
        /// </summary>
        private string _DescMunicipioOrigem;

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Descrição", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null, Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_MUNICIPIO.DESC_MUNICIPIO]")]
        public string DescMunicipioOrigem
        {
            get { return _DescMunicipioOrigem; }
            set { if (!Equals(_DescMunicipioOrigem, value)) _DescMunicipioOrigem = value; }
        }
    }

    /// <summary>Lookup over GEO_MUNICIPIO for the rule's municipality of destination.</summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up GEO_MUNICIPIO];DisplayName[Look Up GEO_MUNICIPIO];Height[0];Width[0];EdmEntityName[GEO_MUNICIPIO]")]
    public class LookUpGeoMunicipioDestino
    {
        /// <summary>
        /// Same shape as LookUpGeoMunicipioOrigem, with the same key type and filter columns. The
        /// property names differ only by the D suffix, so the two classes' members never share a
        /// name.
        /// </summary>
        private int _IdMunicipioD;

        [DataMember]
        [Key][XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null, Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_MUNICIPIO.ID_MUNICIPIO]")]
        public int IdMunicipioD
        {
            get { return _IdMunicipioD; }
            set { if (!Equals(_IdMunicipioD, value)) _IdMunicipioD = value; }
        }

        /// <summary>
        /// The description compares by ordinal content in the setter, as the origin class does; a
        /// value differing only in letter case replaces the stored one.
        /// </summary>
        private string _DescMunicipioD;

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Descrição", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null, Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_MUNICIPIO.DESC_MUNICIPIO]")]
        public string DescMunicipioD
        {
            get { return _DescMunicipioD; }
            set { if (!Equals(_DescMunicipioD, value)) _DescMunicipioD = value; }
        }
    }

    /// <summary>Lookup over GEO_UNIDADE_FEDERACAO for the rule's state of origin.</summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up GEO_UNIDADE_FEDERACAO];DisplayName[Look Up GEO_UNIDADE_FEDERACAO];Height[0];Width[0];EdmEntityName[GEO_UNIDADE_FEDERACAO]")]
    public class LookUpGeoUnidadeFederacaoOrigem
    {
        /// <summary>
        /// The state key is a short, so like the other non-nullable keys it reads 0 when unset.
        /// That 0 is serialized as an attribute value, not omitted.
        /// </summary>
        private short _IdUf;

        [DataMember]
        [Key][XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null, Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.ID_UF]")]
        public short IdUf
        {
            get { return _IdUf; }
            set { if (!Equals(_IdUf, value)) _IdUf = value; }
        }

        /// <summary>
        /// Display Order 1 for the abbreviation and 2 for the description show the abbreviation
        /// before the description. Both map to GEO_UNIDADE_FEDERACAO columns through FilterDataKey.
        /// </summary>
        private string _SiglaUf;

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Sigla", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null, Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.SIGLA_UF]")]
        public string SiglaUf
        {
            get { return _SiglaUf; }
            set { if (!Equals(_SiglaUf, value)) _SiglaUf = value; }
        }

        private string _DescUf;

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Descrição", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null, Order = 2)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.DESC_UF]")]
        public string DescUf
        {
            get { return _DescUf; }
            set { if (!Equals(_DescUf, value)) _DescUf = value; }
        }
    }

    /// <summary>Lookup over GEO_UNIDADE_FEDERACAO for the rule's state of destination.</summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up GEO_UNIDADE_FEDERACAO];DisplayName[Look Up GEO_UNIDADE_FEDERACAO];Height[0];Width[0];EdmEntityName[GEO_UNIDADE_FEDERACAO]")]
    public class LookUpGeoUnidadeFederacaoDestino
    {
        /// <summary>
        /// Mirror of LookUpGeoUnidadeFederacaoOrigem with D-suffixed names. All three FilterDataKey
        /// values match the origin class's, so filters built from either class address the same
        /// columns.
        /// </summary>
        private short _IdUfD;

        [DataMember]
        [Key][XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null, Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.ID_UF]")]
        public short IdUfD
        {
            get { return _IdUfD; }
            set { if (!Equals(_IdUfD, value)) _IdUfD = value; }
        }

        /// <summary>
        /// The abbreviation setter uses case-sensitive ordinal equality. Setting the same letters
        /// in a different case counts as a change and replaces the stored value.
        /// </summary>
        private string _SiglaUfD;

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Sigla", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null, Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.SIGLA_UF]")]
        public string SiglaUfD
        {
            get { return _SiglaUfD; }
            set { if (!Equals(_SiglaUfD, value)) _SiglaUfD = value; }
        }

        /// <summary>
        /// Every property in these lookup classes follows the same pattern: a backing field plus a
        /// setter guarded by Equals, with no validation. Any value, including a negative ID or
        /// rate, is accepted as given.
        /// </summary>
        private string _DescUfD;

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Descrição", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null, Order = 2)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.DESC_UF]")]
        public string DescUfD
        {
            get { return _DescUfD; }
            set { if (!Equals(_DescUfD, value)) _DescUfD = value; }
        }
    }
}
