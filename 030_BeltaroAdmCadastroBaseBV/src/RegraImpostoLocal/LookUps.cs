/*
 * Declares read-only lookup rows for the tax rule screen, each a plain serializable class whose
 * properties mirror columns of the source table named in its EdmEntityName. The properties share
 * one shape. Each has a private field and a setter that assigns only when the value differs and
 * raises no notifications. Attributes give it a data-contract member, an XML form, a
 * FunctionalPoint FilterDataKey naming the column it filters on, and a display Order. Four classes
 * only subclass another lookup under their own caption, so they share all of its columns. No class
 * here calls other code, and they carry data only.
 */
namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;

    /// <summary>Lookup of the tax rule screen over LCF_CODIGO_FISCAL_OPERACAO (written like the screen's other lookups).</summary>
    [FunctionalPoint("ClassDescription[CFOP];DisplayName[CFOP];Height[0];Width[0];EdmEntityName[LCF_CODIGO_FISCAL_OPERACAO]")]
    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpLcfCodigoFiscalOperacao
    {
        /// <summary>
        /// Key of the CFOP lookup. [Key] marks it as the row identity, and it filters on ID_CFOP.
        /// The setter's equality check only skips a redundant write, since there is no event to
        /// suppress.
        /// </summary>
        private short _IdCfop;
        [DataMember]
        [Key]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP]")]
        [Display(Name = "IdCfop", Order = 0, AutoGenerateField = true)]
        public short IdCfop { get { return _IdCfop; } set { if (_IdCfop != value) _IdCfop = value; } }

        /// <summary>
        /// Code text of the CFOP. Strings stay XML attributes because XmlSerializer simply omits an
        /// attribute whose value is null.
        /// </summary>
        private string _CodCfop;
        [DataMember]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP]")]
        [Display(Name = "CodCfop", Order = 1, AutoGenerateField = true)]
        public string CodCfop { get { return _CodCfop; } set { if (_CodCfop != value) _CodCfop = value; } }

        /// <summary>
        /// Description column, third in display order.
        /// </summary>
        private string _DescCfop;
        [DataMember]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.DESC_CFOP]")]
        [Display(Name = "DescCfop", Order = 2, AutoGenerateField = true)]
        public string DescCfop { get { return _DescCfop; } set { if (_DescCfop != value) _DescCfop = value; } }

        /// <summary>
        /// CFOP level, held in a byte, so values above 255 cannot be stored. The type is not
        /// nullable, so an unset value reads as 0.
        /// </summary>
        private byte _NivelCfop;
        [DataMember]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.NIVEL_CFOP]")]
        [Display(Name = "NivelCfop", Order = 3, AutoGenerateField = true)]
        public byte NivelCfop { get { return _NivelCfop; } set { if (_NivelCfop != value) _NivelCfop = value; } }

        /// <summary>
        /// CFOP type code, also a non-nullable byte, so it defaults to 0.
        /// </summary>
        private byte _LxTipoCfop;
        [DataMember]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.LX_TIPO_CFOP]")]
        [Display(Name = "LxTipoCfop", Order = 4, AutoGenerateField = true)]
        public byte LxTipoCfop { get { return _LxTipoCfop; } set { if (_LxTipoCfop != value) _LxTipoCfop = value; } }
    }

    /// <summary>Lookup of the tax rule screen over LCF_CODIGO_FISCAL_OPERACAO (written like the screen's other lookups).</summary>
    [FunctionalPoint("ClassDescription[CFOP Exterior];DisplayName[CFOP Exterior];Height[0];Width[0];EdmEntityName[LCF_CODIGO_FISCAL_OPERACAO]")]
    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpIdCfopExteriorS
    {
        /// <summary>
        /// Key of the exterior CFOP lookup. Although it is named IdCfopExterior, its FilterDataKey
        /// is the same ID_CFOP column used by LookUpLcfCodigoFiscalOperacao, so both lookups search
        /// one table by one id.
        /// </summary>
        private short _IdCfopExterior;
        [DataMember]
        [Key]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP]")]
        [Display(Name = "IdCfopExterior", Order = 0, AutoGenerateField = true)]
        public short IdCfopExterior { get { return _IdCfopExterior; } set { if (_IdCfopExterior != value) _IdCfopExterior = value; } }

        /// <summary>
        /// The code and description below likewise filter on COD_CFOP and DESC_CFOP. Only the
        /// property names differ from the plain CFOP lookup.
        /// </summary>
        private string _CodCfopExterior;
        [DataMember]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP]")]
        [Display(Name = "CodCfopExterior", Order = 1, AutoGenerateField = true)]
        public string CodCfopExterior { get { return _CodCfopExterior; } set { if (_CodCfopExterior != value) _CodCfopExterior = value; } }

        /// <summary>
        /// Description under its exterior-specific property name, still bound to DESC_CFOP.
        /// </summary>
        private string _DescCfopExterior;
        [DataMember]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.DESC_CFOP]")]
        [Display(Name = "DescCfopExterior", Order = 2, AutoGenerateField = true)]
        public string DescCfopExterior { get { return _DescCfopExterior; } set { if (_DescCfopExterior != value) _DescCfopExterior = value; } }

        /// <summary>
        /// Region code, which takes the fourth display position that the level column holds in the
        /// plain CFOP lookup. It is a non-nullable byte.
        /// </summary>
        private byte _LxRegiaoCfop;
        [DataMember]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.LX_REGIAO_CFOP]")]
        [Display(Name = "LxRegiaoCfop", Order = 3, AutoGenerateField = true)]
        public byte LxRegiaoCfop { get { return _LxRegiaoCfop; } set { if (_LxRegiaoCfop != value) _LxRegiaoCfop = value; } }

        /// <summary>
        /// Type code, bound to the same LX_TIPO_CFOP column as the plain CFOP lookup.
        /// </summary>
        private byte _LxTipoCfop;
        [DataMember]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.LX_TIPO_CFOP]")]
        [Display(Name = "LxTipoCfop", Order = 4, AutoGenerateField = true)]
        public byte LxTipoCfop { get { return _LxTipoCfop; } set { if (_LxTipoCfop != value) _LxTipoCfop = value; } }
    }

    /// <summary>Lookup of the tax rule screen over LCF_COD_ESPECIFICADOR_ST (written like the screen's other lookups).</summary>
    [FunctionalPoint("ClassDescription[CEST Inicial];DisplayName[CEST Inicial];Height[0];Width[0];EdmEntityName[LCF_COD_ESPECIFICADOR_ST]")]
    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpLcfCodEspecificadorStInicial
    {
        /// <summary>
        /// Key of the CEST lookup. It is an int, unlike the short ids of the CFOP lookups, and
        /// LookUpLcfCodEspecificadorStFinal inherits it unchanged.
        /// </summary>
        private int _IdCest;
        [DataMember]
        [Key]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_COD_ESPECIFICADOR_ST.ID_CEST]")]
        [Display(Name = "IdCest", Order = 0, AutoGenerateField = true)]
        public int IdCest { get { return _IdCest; } set { if (_IdCest != value) _IdCest = value; } }

        /// <summary>
        /// CEST code text, bound to COD_CEST.
        /// </summary>
        private string _CodCest;
        [DataMember]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_COD_ESPECIFICADOR_ST.COD_CEST]")]
        [Display(Name = "CodCest", Order = 1, AutoGenerateField = true)]
        public string CodCest { get { return _CodCest; } set { if (_CodCest != value) _CodCest = value; } }

        /// <summary>
        /// CEST description, bound to DESC_CEST.
        /// </summary>
        private string _DescCest;
        [DataMember]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_COD_ESPECIFICADOR_ST.DESC_CEST]")]
        [Display(Name = "DescCest", Order = 2, AutoGenerateField = true)]
        public string DescCest { get { return _DescCest; } set { if (_DescCest != value) _DescCest = value; } }

        /// <summary>
        /// Fiscal classification code carried with each CEST row.
        /// </summary>
        private string _CodClassifFiscal;
        [DataMember]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_COD_ESPECIFICADOR_ST.COD_CLASSIF_FISCAL]")]
        [Display(Name = "CodClassifFiscal", Order = 3, AutoGenerateField = true)]
        public string CodClassifFiscal { get { return _CodClassifFiscal; } set { if (_CodClassifFiscal != value) _CodClassifFiscal = value; } }

        /// <summary>
        /// Inactive flag shown as a CheckBox. Because it is a plain bool, an unset value reads as
        /// false.
        /// </summary>
        private bool _Inativo;
        [DataMember]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LCF_COD_ESPECIFICADOR_ST.INATIVO]")]
        [Display(Name = "Inativo", Order = 4, AutoGenerateField = true)]
        public bool Inativo { get { return _Inativo; } set { if (_Inativo != value) _Inativo = value; } }
    }

    /// <summary>Lookup of the tax rule screen over LCF_COD_ESPECIFICADOR_ST (written like the screen's other lookups).</summary>
    [FunctionalPoint("ClassDescription[CEST Final];DisplayName[CEST Final];Height[0];Width[0];EdmEntityName[LCF_COD_ESPECIFICADOR_ST]")]
    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpLcfCodEspecificadorStFinal : LookUpLcfCodEspecificadorStInicial
    {
    }

    /// <summary>Lookup of the tax rule screen over W_GEO_ENDERECO (written like the screen's other lookups).</summary>
    [FunctionalPoint("ClassDescription[Endereço];DisplayName[Endereço];Height[0];Width[0];EdmEntityName[W_GEO_ENDERECO]")]
    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpWGeoEndereco
    {
        /// <summary>
        /// The address lookup declares no [Key], unlike every other lookup in this file. Cep is the
        /// first of its columns in display order.
        /// </summary>
        private string _Cep;
        [DataMember]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.CEP]")]
        [Display(Name = "Cep", Order = 0, AutoGenerateField = true)]
        public string Cep { get { return _Cep; } set { if (_Cep != value) _Cep = value; } }

        /// <summary>
        /// Nullable value types in this class use XmlElement, because XmlSerializer cannot write a
        /// Nullable&lt;T&gt; as an attribute. Strings and plain value types stay attributes.
        /// </summary>
        private byte? _LxTipoLogradouro;
        [DataMember]
        [XmlElement]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.LX_TIPO_LOGRADOURO]")]
        [Display(Name = "LxTipoLogradouro", Order = 1, AutoGenerateField = true)]
        public byte? LxTipoLogradouro { get { return _LxTipoLogradouro; } set { if (_LxTipoLogradouro != value) _LxTipoLogradouro = value; } }

        /// <summary>
        /// Street name, bound to LOGRADOURO. The street type comes separately as the nullable code
        /// above.
        /// </summary>
        private string _Logradouro;
        [DataMember]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.LOGRADOURO]")]
        [Display(Name = "Logradouro", Order = 2, AutoGenerateField = true)]
        public string Logradouro { get { return _Logradouro; } set { if (_Logradouro != value) _Logradouro = value; } }

        /// <summary>
        /// Neighbourhood column, fourth in display order.
        /// </summary>
        private string _Bairro;
        [DataMember]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.BAIRRO]")]
        [Display(Name = "Bairro", Order = 3, AutoGenerateField = true)]
        public string Bairro { get { return _Bairro; } set { if (_Bairro != value) _Bairro = value; } }

        /// <summary>
        /// Municipality name. The municipality's numeric id and IBGE code appear further down.
        /// </summary>
        private string _DescMunicipio;
        [DataMember]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.DESC_MUNICIPIO]")]
        [Display(Name = "DescMunicipio", Order = 4, AutoGenerateField = true)]
        public string DescMunicipio { get { return _DescMunicipio; } set { if (_DescMunicipio != value) _DescMunicipio = value; } }

        /// <summary>
        /// State abbreviation. DescUf below holds the full state name.
        /// </summary>
        private string _SiglaUf;
        [DataMember]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.SIGLA_UF]")]
        [Display(Name = "SiglaUf", Order = 5, AutoGenerateField = true)]
        public string SiglaUf { get { return _SiglaUf; } set { if (_SiglaUf != value) _SiglaUf = value; } }

        /// <summary>
        /// Full state name, bound to DESC_UF.
        /// </summary>
        private string _DescUf;
        [DataMember]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.DESC_UF]")]
        [Display(Name = "DescUf", Order = 6, AutoGenerateField = true)]
        public string DescUf { get { return _DescUf; } set { if (_DescUf != value) _DescUf = value; } }

        /// <summary>
        /// Country name. SiglaPais and IdPais come later in display order.
        /// </summary>
        private string _DescPais;
        [DataMember]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.DESC_PAIS]")]
        [Display(Name = "DescPais", Order = 7, AutoGenerateField = true)]
        public string DescPais { get { return _DescPais; } set { if (_DescPais != value) _DescPais = value; } }

        /// <summary>
        /// IBGE municipality code, kept as a string instead of a number.
        /// </summary>
        private string _CodMunicipioIbge;
        [DataMember]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.COD_MUNICIPIO_IBGE]")]
        [Display(Name = "CodMunicipioIbge", Order = 8, AutoGenerateField = true)]
        public string CodMunicipioIbge { get { return _CodMunicipioIbge; } set { if (_CodMunicipioIbge != value) _CodMunicipioIbge = value; } }

        /// <summary>
        /// Country abbreviation, bound to SIGLA_PAIS.
        /// </summary>
        private string _SiglaPais;
        [DataMember]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.SIGLA_PAIS]")]
        [Display(Name = "SiglaPais", Order = 9, AutoGenerateField = true)]
        public string SiglaPais { get { return _SiglaPais; } set { if (_SiglaPais != value) _SiglaPais = value; } }

        /// <summary>
        /// CEP id and municipality id are nullable, so they serialize as XML elements. IdPais below
        /// is a plain short and stays an attribute.
        /// </summary>
        private int? _IdCep;
        [DataMember]
        [XmlElement]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.ID_CEP]")]
        [Display(Name = "IdCep", Order = 10, AutoGenerateField = true)]
        public int? IdCep { get { return _IdCep; } set { if (_IdCep != value) _IdCep = value; } }

        /// <summary>
        /// Nullable municipality id, emitted as an element.
        /// </summary>
        private int? _IdMunicipio;
        [DataMember]
        [XmlElement]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.ID_MUNICIPIO]")]
        [Display(Name = "IdMunicipio", Order = 11, AutoGenerateField = true)]
        public int? IdMunicipio { get { return _IdMunicipio; } set { if (_IdMunicipio != value) _IdMunicipio = value; } }

        /// <summary>
        /// Country id, non-nullable, so a row without one reads as 0.
        /// </summary>
        private short _IdPais;
        [DataMember]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.ID_PAIS]")]
        [Display(Name = "IdPais", Order = 12, AutoGenerateField = true)]
        public short IdPais { get { return _IdPais; } set { if (_IdPais != value) _IdPais = value; } }

        /// <summary>
        /// Nullable state id, emitted as an XML element.
        /// </summary>
        private short? _IdUf;
        [DataMember]
        [XmlElement]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.ID_UF]")]
        [Display(Name = "IdUf", Order = 13, AutoGenerateField = true)]
        public short? IdUf { get { return _IdUf; } set { if (_IdUf != value) _IdUf = value; } }

        /// <summary>
        /// The inactive flags for CEP, municipality and state are nullable booleans, so each can be
        /// true, false or absent. Each is written as an element.
        /// </summary>
        private bool? _InativoCep;
        [DataMember]
        [XmlElement]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[W_GEO_ENDERECO.INATIVO_CEP]")]
        [Display(Name = "InativoCep", Order = 14, AutoGenerateField = true)]
        public bool? InativoCep { get { return _InativoCep; } set { if (_InativoCep != value) _InativoCep = value; } }

        /// <summary>
        /// Second of the nullable inactive flags, for the municipality.
        /// </summary>
        private bool? _InativoMunicipio;
        [DataMember]
        [XmlElement]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[W_GEO_ENDERECO.INATIVO_MUNICIPIO]")]
        [Display(Name = "InativoMunicipio", Order = 15, AutoGenerateField = true)]
        public bool? InativoMunicipio { get { return _InativoMunicipio; } set { if (_InativoMunicipio != value) _InativoMunicipio = value; } }

        /// <summary>
        /// Third of the nullable inactive flags, for the state.
        /// </summary>
        private bool? _InativoUf;
        [DataMember]
        [XmlElement]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[W_GEO_ENDERECO.INATIVO_UF]")]
        [Display(Name = "InativoUf", Order = 16, AutoGenerateField = true)]
        public bool? InativoUf { get { return _InativoUf; } set { if (_InativoUf != value) _InativoUf = value; } }

        /// <summary>
        /// The country flag is a plain bool, so it is always true or false and is written as an
        /// attribute.
        /// </summary>
        private bool _InativoPais;
        [DataMember]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[W_GEO_ENDERECO.INATIVO_PAIS]")]
        [Display(Name = "InativoPais", Order = 17, AutoGenerateField = true)]
        public bool InativoPais { get { return _InativoPais; } set { if (_InativoPais != value) _InativoPais = value; } }

        /// <summary>
        /// Free-text observation, last in display order at 18.
        /// </summary>
        private string _Obs;
        [DataMember]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.OBS]")]
        [Display(Name = "Obs", Order = 18, AutoGenerateField = true)]
        public string Obs { get { return _Obs; } set { if (_Obs != value) _Obs = value; } }
    }

    /// <summary>Lookup of the tax rule screen over W_GEO_ENDERECO (written like the screen's other lookups).</summary>
    [FunctionalPoint("ClassDescription[Endereço Origem];DisplayName[Endereço Origem];Height[0];Width[0];EdmEntityName[W_GEO_ENDERECO]")]
    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpWGeoEnderecoOrigem : LookUpWGeoEndereco
    {
    }

    /// <summary>Lookup of the tax rule screen over W_GEO_ENDERECO (written like the screen's other lookups).</summary>
    [FunctionalPoint("ClassDescription[Endereço Destino];DisplayName[Endereço Destino];Height[0];Width[0];EdmEntityName[W_GEO_ENDERECO]")]
    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpWGeoEnderecoDestino : LookUpWGeoEndereco
    {
    }

    /// <summary>Lookup of the tax rule screen over TBC_PFJ (written like the screen's other lookups).</summary>
    [FunctionalPoint("ClassDescription[Pessoa];DisplayName[Pessoa];Height[0];Width[0];EdmEntityName[TBC_PFJ]")]
    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpTbcPfj
    {
        /// <summary>
        /// Key of the person lookup on TBC_PFJ, filtering on ID_PFJ.
        /// </summary>
        private int _IdPfj;
        [DataMember]
        [Key]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.ID_PFJ]")]
        [Display(Name = "IdPfj", Order = 0, AutoGenerateField = true)]
        public int IdPfj { get { return _IdPfj; } set { if (_IdPfj != value) _IdPfj = value; } }

        /// <summary>
        /// Person code text, bound to CODIGO_PFJ.
        /// </summary>
        private string _CodigoPfj;
        [DataMember]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.CODIGO_PFJ]")]
        [Display(Name = "CodigoPfj", Order = 1, AutoGenerateField = true)]
        public string CodigoPfj { get { return _CodigoPfj; } set { if (_CodigoPfj != value) _CodigoPfj = value; } }

        /// <summary>
        /// Trade name or nickname column, shown after the code.
        /// </summary>
        private string _NomeFantasiaApelido;
        [DataMember]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.NOME_FANTASIA_APELIDO]")]
        [Display(Name = "NomeFantasiaApelido", Order = 2, AutoGenerateField = true)]
        public string NomeFantasiaApelido { get { return _NomeFantasiaApelido; } set { if (_NomeFantasiaApelido != value) _NomeFantasiaApelido = value; } }
    }

    /// <summary>Lookup of the tax rule screen over TBC_FILIAL (written like the screen's other lookups).</summary>
    [FunctionalPoint("ClassDescription[Filial];DisplayName[Filial];Height[0];Width[0];EdmEntityName[TBC_FILIAL]")]
    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpTbcFilial
    {
        /// <summary>
        /// Key of the branch lookup, filtering on TBC_FILIAL.ID_FILIAL_PFJ.
        /// </summary>
        private int _IdFilialPfj;
        [DataMember]
        [Key]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.ID_FILIAL_PFJ]")]
        [Display(Name = "IdFilialPfj", Order = 0, AutoGenerateField = true)]
        public int IdFilialPfj { get { return _IdFilialPfj; } set { if (_IdFilialPfj != value) _IdFilialPfj = value; } }

        /// <summary>
        /// Branch code, bound to CODIGO_FILIAL.
        /// </summary>
        private string _CodigoFilial;
        [DataMember]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.CODIGO_FILIAL]")]
        [Display(Name = "CodigoFilial", Order = 1, AutoGenerateField = true)]
        public string CodigoFilial { get { return _CodigoFilial; } set { if (_CodigoFilial != value) _CodigoFilial = value; } }

        /// <summary>
        /// Branch name, the last column of this lookup.
        /// </summary>
        private string _NomeFilial;
        [DataMember]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.NOME_FILIAL]")]
        [Display(Name = "NomeFilial", Order = 2, AutoGenerateField = true)]
        public string NomeFilial { get { return _NomeFilial; } set { if (_NomeFilial != value) _NomeFilial = value; } }
    }

    /// <summary>Lookup of the tax rule screen over LCF_INDICADOR_FISCAL_PFJ (written like the screen's other lookups).</summary>
    [FunctionalPoint("ClassDescription[Indicador Fiscal PFJ];DisplayName[Indicador Fiscal PFJ];Height[0];Width[0];EdmEntityName[LCF_INDICADOR_FISCAL_PFJ]")]
    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpLcfIndicadorFiscalPfj
    {
        /// <summary>
        /// Key of the person fiscal-indicator lookup, typed short and filtering on
        /// ID_INDICADOR_FISCAL_PFJ.
        /// </summary>
        private short _IdIndicadorFiscalPfj;
        [DataMember]
        [Key]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ]")]
        [Display(Name = "IdIndicadorFiscalPfj", Order = 0, AutoGenerateField = true)]
        public short IdIndicadorFiscalPfj { get { return _IdIndicadorFiscalPfj; } set { if (_IdIndicadorFiscalPfj != value) _IdIndicadorFiscalPfj = value; } }

        /// <summary>
        /// Indicator description, the only other column of this lookup.
        /// </summary>
        private string _DescIndicadorFiscalPfj;
        [DataMember]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_INDICADOR_FISCAL_PFJ.DESC_INDICADOR_FISCAL_PFJ]")]
        [Display(Name = "DescIndicadorFiscalPfj", Order = 1, AutoGenerateField = true)]
        public string DescIndicadorFiscalPfj { get { return _DescIndicadorFiscalPfj; } set { if (_DescIndicadorFiscalPfj != value) _DescIndicadorFiscalPfj = value; } }
    }

    /// <summary>Lookup of the tax rule screen over LCF_INDICADOR_FISCAL_PFJ (written like the screen's other lookups).</summary>
    [FunctionalPoint("ClassDescription[Indicador Fiscal Filial];DisplayName[Indicador Fiscal Filial];Height[0];Width[0];EdmEntityName[LCF_INDICADOR_FISCAL_PFJ]")]
    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpLcfIndicadorFiscalPfj1
    {
        /// <summary>
        /// Key of the branch fiscal-indicator lookup. Its FilterDataKey is ID_INDICADOR_FISCAL_PFJ,
        /// the same column as LookUpLcfIndicadorFiscalPfj, so the two lookups read one table under
        /// different property names.
        /// </summary>
        private short _IdIndicadorFiscalFilial;
        [DataMember]
        [Key]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ]")]
        [Display(Name = "IdIndicadorFiscalFilial", Order = 0, AutoGenerateField = true)]
        public short IdIndicadorFiscalFilial { get { return _IdIndicadorFiscalFilial; } set { if (_IdIndicadorFiscalFilial != value) _IdIndicadorFiscalFilial = value; } }

        /// <summary>
        /// Description bound to DESC_INDICADOR_FISCAL_PFJ under a branch-specific name.
        /// </summary>
        private string _DescIndicadorFiscalFilial;
        [DataMember]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_INDICADOR_FISCAL_PFJ.DESC_INDICADOR_FISCAL_PFJ]")]
        [Display(Name = "DescIndicadorFiscalFilial", Order = 1, AutoGenerateField = true)]
        public string DescIndicadorFiscalFilial { get { return _DescIndicadorFiscalFilial; } set { if (_DescIndicadorFiscalFilial != value) _DescIndicadorFiscalFilial = value; } }
    }

    /// <summary>Lookup of the tax rule screen over LCF_FORMULA (written like the screen's other lookups).</summary>
    [FunctionalPoint("ClassDescription[Fórmula];DisplayName[Fórmula];Height[0];Width[0];EdmEntityName[LCF_FORMULA]")]
    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpLcfFormula
    {
        /// <summary>
        /// Key of the formula lookup, filtering on LCF_FORMULA.ID_FORMULA.
        /// </summary>
        private int _IdFormula;
        [DataMember]
        [Key]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_FORMULA.ID_FORMULA]")]
        [Display(Name = "IdFormula", Order = 0, AutoGenerateField = true)]
        public int IdFormula { get { return _IdFormula; } set { if (_IdFormula != value) _IdFormula = value; } }

        /// <summary>
        /// Formula description, the only text column of this lookup.
        /// </summary>
        private string _DescFormula;
        [DataMember]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_FORMULA.DESC_FORMULA]")]
        [Display(Name = "DescFormula", Order = 1, AutoGenerateField = true)]
        public string DescFormula { get { return _DescFormula; } set { if (_DescFormula != value) _DescFormula = value; } }
    }

    /// <summary>Lookup of the tax rule screen over LCF_CODIGO_BENEFICIO_FISCAL (written like the screen's other lookups).</summary>
    [FunctionalPoint("ClassDescription[Código Benefício Fiscal];DisplayName[Código Benefício Fiscal];Height[0];Width[0];EdmEntityName[LCF_CODIGO_BENEFICIO_FISCAL]")]
    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpLcfCodigoBeneficioFiscal
    {
        /// <summary>
        /// Key of the fiscal-benefit-code lookup, an int filtering on ID_CODIGO_BENEFICIO_FISCAL.
        /// </summary>
        private int _IdCodigoBeneficioFiscal;
        [DataMember]
        [Key]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CODIGO_BENEFICIO_FISCAL.ID_CODIGO_BENEFICIO_FISCAL]")]
        [Display(Name = "IdCodigoBeneficioFiscal", Order = 0, AutoGenerateField = true)]
        public int IdCodigoBeneficioFiscal { get { return _IdCodigoBeneficioFiscal; } set { if (_IdCodigoBeneficioFiscal != value) _IdCodigoBeneficioFiscal = value; } }

        /// <summary>
        /// Benefit code text, bound to COD_BENEFICIO_FISCAL.
        /// </summary>
        private string _CodBeneficioFiscal;
        [DataMember]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CODIGO_BENEFICIO_FISCAL.COD_BENEFICIO_FISCAL]")]
        [Display(Name = "CodBeneficioFiscal", Order = 1, AutoGenerateField = true)]
        public string CodBeneficioFiscal { get { return _CodBeneficioFiscal; } set { if (_CodBeneficioFiscal != value) _CodBeneficioFiscal = value; } }

        /// <summary>
        /// Benefit description, bound to DESC_BENEFICIO_FISCAL.
        /// </summary>
        private string _DescBeneficioFiscal;
        [DataMember]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CODIGO_BENEFICIO_FISCAL.DESC_BENEFICIO_FISCAL]")]
        [Display(Name = "DescBeneficioFiscal", Order = 2, AutoGenerateField = true)]
        public string DescBeneficioFiscal { get { return _DescBeneficioFiscal; } set { if (_DescBeneficioFiscal != value) _DescBeneficioFiscal = value; } }

        /// <summary>
        /// Start date of the benefit. Being a nullable DateTime, it is written as an XML element.
        /// Its FilterDataKey is DATA_INICIO, not the property name.
        /// </summary>
        private DateTime? _DataInicioBeneficio;
        [DataMember]
        [XmlElement]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CODIGO_BENEFICIO_FISCAL.DATA_INICIO]")]
        [Display(Name = "DataInicioBeneficio", Order = 3, AutoGenerateField = true)]
        public DateTime? DataInicioBeneficio { get { return _DataInicioBeneficio; } set { if (_DataInicioBeneficio != value) _DataInicioBeneficio = value; } }

        /// <summary>
        /// End date of the benefit, also nullable and written as an element, and bound to
        /// DATA_FINAL.
        /// </summary>
        private DateTime? _DataFinalBeneficio;
        [DataMember]
        [XmlElement]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CODIGO_BENEFICIO_FISCAL.DATA_FINAL]")]
        [Display(Name = "DataFinalBeneficio", Order = 4, AutoGenerateField = true)]
        public DateTime? DataFinalBeneficio { get { return _DataFinalBeneficio; } set { if (_DataFinalBeneficio != value) _DataFinalBeneficio = value; } }

        /// <summary>
        /// The state abbreviation filters on GEO_UNIDADE_FEDERACAO.SIGLA_UF, a column outside the
        /// lookup's own LCF_CODIGO_BENEFICIO_FISCAL table. IdUfBeneficio below filters on
        /// LCF_CODIGO_BENEFICIO_FISCAL.ID_UF.
        /// </summary>
        private string _UFBeneficio;
        [DataMember]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.SIGLA_UF]")]
        [Display(Name = "UFBeneficio", Order = 5, AutoGenerateField = true)]
        public string UFBeneficio { get { return _UFBeneficio; } set { if (_UFBeneficio != value) _UFBeneficio = value; } }

        /// <summary>
        /// Nullable state id, emitted as an element, last in display order.
        /// </summary>
        private short? _IdUfBeneficio;
        [DataMember]
        [XmlElement]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CODIGO_BENEFICIO_FISCAL.ID_UF]")]
        [Display(Name = "IdUfBeneficio", Order = 6, AutoGenerateField = true)]
        public short? IdUfBeneficio { get { return _IdUfBeneficio; } set { if (_IdUfBeneficio != value) _IdUfBeneficio = value; } }
    }

    /// <summary>Lookup of the tax rule screen over TBC_BANDEIRA_REDE (written like the screen's other lookups).</summary>
    [FunctionalPoint("ClassDescription[Bandeira];DisplayName[Bandeira];Height[0];Width[0];EdmEntityName[TBC_BANDEIRA_REDE]")]
    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpTbcBandeiraRede
    {
        /// <summary>
        /// Key of the network flag lookup. The Ex prefix appears only on the property name, and its
        /// FilterDataKey is TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE.
        /// </summary>
        private int _ExIdBandeiraRede;
        [DataMember]
        [Key]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE]")]
        [Display(Name = "ExIdBandeiraRede", Order = 0, AutoGenerateField = true)]
        public int ExIdBandeiraRede { get { return _ExIdBandeiraRede; } set { if (_ExIdBandeiraRede != value) _ExIdBandeiraRede = value; } }

        /// <summary>
        /// Flag code text, bound to COD_BANDEIRA_REDE.
        /// </summary>
        private string _CodBandeiraRede;
        [DataMember]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE]")]
        [Display(Name = "CodBandeiraRede", Order = 1, AutoGenerateField = true)]
        public string CodBandeiraRede { get { return _CodBandeiraRede; } set { if (_CodBandeiraRede != value) _CodBandeiraRede = value; } }

        /// <summary>
        /// Flag description, bound to DESC_BANDEIRA_REDE.
        /// </summary>
        private string _DescBandeiraRede;
        [DataMember]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE]")]
        [Display(Name = "DescBandeiraRede", Order = 2, AutoGenerateField = true)]
        public string DescBandeiraRede { get { return _DescBandeiraRede; } set { if (_DescBandeiraRede != value) _DescBandeiraRede = value; } }
    }

    /// <summary>Lookup of the tax rule screen over PRD_ARTIGO (written like the screen's other lookups).</summary>
    [FunctionalPoint("ClassDescription[Artigo];DisplayName[Artigo];Height[0];Width[0];EdmEntityName[PRD_ARTIGO]")]
    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpPrdArtigo
    {
        /// <summary>
        /// Key of the article lookup. It carries the Ex prefix on the property name while filtering
        /// on PRD_ARTIGO.ID_ARTIGO.
        /// </summary>
        private int _ExIdArtigo;
        [DataMember]
        [Key]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ARTIGO.ID_ARTIGO]")]
        [Display(Name = "ExIdArtigo", Order = 0, AutoGenerateField = true)]
        public int ExIdArtigo { get { return _ExIdArtigo; } set { if (_ExIdArtigo != value) _ExIdArtigo = value; } }

        /// <summary>
        /// Article code text, prefixed the same way and bound to COD_ARTIGO.
        /// </summary>
        private string _ExCodArtigo;
        [DataMember]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ARTIGO.COD_ARTIGO]")]
        [Display(Name = "ExCodArtigo", Order = 1, AutoGenerateField = true)]
        public string ExCodArtigo { get { return _ExCodArtigo; } set { if (_ExCodArtigo != value) _ExCodArtigo = value; } }

        /// <summary>
        /// Article description, without the prefix, bound to DESC_ARTIGO.
        /// </summary>
        private string _DescArtigo;
        [DataMember]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ARTIGO.DESC_ARTIGO]")]
        [Display(Name = "DescArtigo", Order = 2, AutoGenerateField = true)]
        public string DescArtigo { get { return _DescArtigo; } set { if (_DescArtigo != value) _DescArtigo = value; } }
    }

    /// <summary>Lookup of the tax rule screen over PRD_SKU_PRODUTO (written like the screen's other lookups).</summary>
    [FunctionalPoint("ClassDescription[SKU];DisplayName[SKU];Height[0];Width[0];EdmEntityName[PRD_SKU_PRODUTO]")]
    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpPrdSkuProduto
    {
        /// <summary>
        /// Key of the SKU lookup, filtering on PRD_SKU_PRODUTO.ID_SKU.
        /// </summary>
        private int _ExIdSku;
        [DataMember]
        [Key]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.ID_SKU]")]
        [Display(Name = "ExIdSku", Order = 0, AutoGenerateField = true)]
        public int ExIdSku { get { return _ExIdSku; } set { if (_ExIdSku != value) _ExIdSku = value; } }

        /// <summary>
        /// SKU code text, bound to COD_SKU.
        /// </summary>
        private string _ExCodSku;
        [DataMember]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.COD_SKU]")]
        [Display(Name = "ExCodSku", Order = 1, AutoGenerateField = true)]
        public string ExCodSku { get { return _ExCodSku; } set { if (_ExCodSku != value) _ExCodSku = value; } }

        /// <summary>
        /// SKU description, the last column of this lookup.
        /// </summary>
        private string _DescSku;
        [DataMember]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.DESC_SKU]")]
        [Display(Name = "DescSku", Order = 2, AutoGenerateField = true)]
        public string DescSku { get { return _DescSku; } set { if (_DescSku != value) _DescSku = value; } }
    }

    /// <summary>Lookup of the tax rule screen over TCS_SISTEMA_INTEGRACAO (written like the screen's other lookups; the service fills it only through its hook).</summary>
    [FunctionalPoint("ClassDescription[Sistema Integração];DisplayName[Sistema Integração];Height[0];Width[0];EdmEntityName[TCS_SISTEMA_INTEGRACAO]")]
    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpTcsSistemaIntegracao
    {
        /// <summary>
        /// Key of the integration-system lookup, filtering on ID_SISTEMA_INTEGRACAO.
        /// </summary>
        private int _IdSistemaIntegracao;
        [DataMember]
        [Key]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_SISTEMA_INTEGRACAO.ID_SISTEMA_INTEGRACAO]")]
        [Display(Name = "IdSistemaIntegracao", Order = 0, AutoGenerateField = true)]
        public int IdSistemaIntegracao { get { return _IdSistemaIntegracao; } set { if (_IdSistemaIntegracao != value) _IdSistemaIntegracao = value; } }

        /// <summary>
        /// System code text, bound to COD_SISTEMA_INTEGRACAO.
        /// </summary>
        private string _CodSistemaIntegracao;
        [DataMember]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_SISTEMA_INTEGRACAO.COD_SISTEMA_INTEGRACAO]")]
        [Display(Name = "CodSistemaIntegracao", Order = 1, AutoGenerateField = true)]
        public string CodSistemaIntegracao { get { return _CodSistemaIntegracao; } set { if (_CodSistemaIntegracao != value) _CodSistemaIntegracao = value; } }

        /// <summary>
        /// System description, bound to DESC_SISTEMA_INTEGRACAO.
        /// </summary>
        private string _DescSistemaIntegracao;
        [DataMember]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_SISTEMA_INTEGRACAO.DESC_SISTEMA_INTEGRACAO]")]
        [Display(Name = "DescSistemaIntegracao", Order = 2, AutoGenerateField = true)]
        public string DescSistemaIntegracao { get { return _DescSistemaIntegracao; } set { if (_DescSistemaIntegracao != value) _DescSistemaIntegracao = value; } }

        /// <summary>
        /// Inactive flag shown as a CheckBox. It is a plain bool, so it reads false when unset.
        /// </summary>
        private bool _Inativo;
        [DataMember]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[TCS_SISTEMA_INTEGRACAO.INATIVO]")]
        [Display(Name = "Inativo", Order = 3, AutoGenerateField = true)]
        public bool Inativo { get { return _Inativo; } set { if (_Inativo != value) _Inativo = value; } }
    }
}
