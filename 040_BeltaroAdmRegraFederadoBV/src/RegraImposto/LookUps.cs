// Lookups of the RegraImposto screen that its service projects but the first commit does not hold (the module's lookup
// shape): the origin/destination/any address (W_GEO_ENDERECO), the legal framework, the interstate CFOP, the purpose,
// the revenue nature, the tax benefit code, the NCM range ends, and the auxiliary operation and its purposes.
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Adm.Regra.Federado.BV.RegraImposto
{
    /// <summary>
    /// Describes the rows the RegraImposto lookups return. Each class is a flat projection: its
    /// class attribute names the source entity through EdmEntityName, each property names a column
    /// through FilterDataKey, and Key marks the identifying members. Every property is
    /// IsEditable[false] and is a plain auto-property, so these types carry values and no
    /// behaviour. Three subclasses add no members and reuse a base shape under their own contract
    /// name, letting two lookups read the same entity side by side. LookUpLcfOperacaoAux and
    /// LookUpLcfFinalidadeAuxiliar are the lookups named by LookUpName on LcfImpostoRegraOperacao's
    /// operation and purpose fields.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "LookUpWGeoEndereco")]
    [FunctionalPoint("ClassDescription[LookUpWGeoEndereco];DisplayName[LookUpWGeoEndereco];Height[0];Width[0];EdmEntityName[W_GEO_ENDERECO]")]
    public class LookUpWGeoEndereco
    {
        [DataMember(), XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.CEP]")]
        public string Cep { get; set; }

        /// <summary>
        /// A byte? is written as an XML element rather than an attribute because XmlSerializer
        /// cannot write a Nullable&lt;T&gt; member as an attribute. The same rule puts XmlElement
        /// on every nullable value-type member in these lookups and XmlAttribute on all the rest.
        /// </summary>
        [DataMember(), XmlElement()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.LX_TIPO_LOGRADOURO]")]
        public byte? LxTipoLogradouro { get; set; }

        [DataMember(), XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.LOGRADOURO]")]
        public string Logradouro { get; set; }

        [DataMember(), XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.BAIRRO]")]
        public string Bairro { get; set; }

        [DataMember(), XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.DESC_MUNICIPIO]")]
        public string DescMunicipio { get; set; }

        [DataMember(), XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.SIGLA_UF]")]
        public string SiglaUf { get; set; }

        [DataMember(), XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.DESC_UF]")]
        public string DescUf { get; set; }

        [DataMember(), XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.DESC_PAIS]")]
        public string DescPais { get; set; }

        [DataMember(), XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.COD_MUNICIPIO_IBGE]")]
        public string CodMunicipioIbge { get; set; }

        [DataMember(), XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.SIGLA_PAIS]")]
        public string SiglaPais { get; set; }

        /// <summary>
        /// IdCep carries the Key attribute, so it identifies a row of this lookup. The
        /// municipality, state and country ids around it are returned alongside it.
        /// </summary>
        [DataMember(), XmlElement(), Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.ID_CEP]")]
        public int? IdCep { get; set; }

        [DataMember(), XmlElement()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.ID_MUNICIPIO]")]
        public int? IdMunicipio { get; set; }

        /// <summary>
        /// IdPais and InativoPais are non-nullable, unlike the CEP, municipality and state members,
        /// so they are written as XML attributes and default to zero and false when unset.
        /// </summary>
        [DataMember(), XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.ID_PAIS]")]
        public short IdPais { get; set; }

        [DataMember(), XmlElement()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.ID_UF]")]
        public short? IdUf { get; set; }

        [DataMember(), XmlElement()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.INATIVO_CEP]")]
        public bool? InativoCep { get; set; }

        [DataMember(), XmlElement()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.INATIVO_MUNICIPIO]")]
        public bool? InativoMunicipio { get; set; }

        [DataMember(), XmlElement()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.INATIVO_UF]")]
        public bool? InativoUf { get; set; }

        [DataMember(), XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.INATIVO_PAIS]")]
        public bool InativoPais { get; set; }

        [DataMember(), XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.OBS]")]
        public string Obs { get; set; }

    }

    /// <summary>
    /// Adds no members and inherits every base property. Because the base is itself a data
    /// contract, those DataMember properties serialize under the contract name
    /// LookUpWGeoEnderecoOrigem.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "LookUpWGeoEnderecoOrigem")]
    [FunctionalPoint("ClassDescription[LookUpWGeoEnderecoOrigem];DisplayName[LookUpWGeoEnderecoOrigem];Height[0];Width[0];EdmEntityName[W_GEO_ENDERECO]")]
    public class LookUpWGeoEnderecoOrigem : LookUpWGeoEndereco
    {
    }

    /// <summary>
    /// Same shape as LookUpWGeoEnderecoOrigem under a different contract name, so changing a base
    /// member changes all three address lookups together.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "LookUpWGeoEnderecoDestino")]
    [FunctionalPoint("ClassDescription[LookUpWGeoEnderecoDestino];DisplayName[LookUpWGeoEnderecoDestino];Height[0];Width[0];EdmEntityName[W_GEO_ENDERECO]")]
    public class LookUpWGeoEnderecoDestino : LookUpWGeoEndereco
    {
    }

    /// <summary>
    /// Projects LCF_ENQUADRAMENTO_LEGAL with its id, code and description plus the ID_IMPOSTO and
    /// LX_GRUPO_CST columns, and all three value-type members are nullable here.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "LookUpLcfEnquadramentoLegal")]
    [FunctionalPoint("ClassDescription[LookUpLcfEnquadramentoLegal];DisplayName[LookUpLcfEnquadramentoLegal];Height[0];Width[0];EdmEntityName[LCF_ENQUADRAMENTO_LEGAL]")]
    public class LookUpLcfEnquadramentoLegal
    {
        [DataMember(), XmlElement(), Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_ENQUADRAMENTO_LEGAL.ID_ENQUADRAMENTO_LEGAL]")]
        public int? IdEnquadramentoLegal { get; set; }

        [DataMember(), XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_ENQUADRAMENTO_LEGAL.COD_ENQUADRAMENTO_LEGAL]")]
        public string CodEnquadramentoLegal { get; set; }

        [DataMember(), XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_ENQUADRAMENTO_LEGAL.DESC_ENQUADRAMENTO_LEGAL]")]
        public string DescEnquadramentoLegal { get; set; }

        [DataMember(), XmlElement()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_ENQUADRAMENTO_LEGAL.ID_IMPOSTO]")]
        public short? IdImposto { get; set; }

        [DataMember(), XmlElement()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_ENQUADRAMENTO_LEGAL.LX_GRUPO_CST]")]
        public byte? LxGrupoCst { get; set; }

    }

    /// <summary>
    /// Reads LCF_CODIGO_FISCAL_OPERACAO with IdCfopInterestadual as its key, and both Lx columns
    /// are required bytes.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "LookUpIdCfopInterestadualS")]
    [FunctionalPoint("ClassDescription[LookUpIdCfopInterestadualS];DisplayName[LookUpIdCfopInterestadualS];Height[0];Width[0];EdmEntityName[LCF_CODIGO_FISCAL_OPERACAO]")]
    public class LookUpIdCfopInterestadualS
    {
        /// <summary>
        /// The property names carry an Interestadual suffix, but their FilterDataKey entries name
        /// the plain ID_CFOP, COD_CFOP and DESC_CFOP columns, so a property name and its column
        /// name differ here.
        /// </summary>
        [DataMember(), XmlAttribute(), Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP]")]
        public short IdCfopInterestadual { get; set; }

        [DataMember(), XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP]")]
        public string CodCfopInterestadual { get; set; }

        [DataMember(), XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.DESC_CFOP]")]
        public string DescCfopInterestadual { get; set; }

        [DataMember(), XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.LX_REGIAO_CFOP]")]
        public byte LxRegiaoCfop { get; set; }

        [DataMember(), XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.LX_TIPO_CFOP]")]
        public byte LxTipoCfop { get; set; }

    }

    /// <summary>
    /// Two-member lookup over LCF_FINALIDADE, keyed by a non-nullable short;
    /// LcfImpostoRegraOperacao.IdFinalidade uses the same type made nullable.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "LookUpLcfFinalidade")]
    [FunctionalPoint("ClassDescription[LookUpLcfFinalidade];DisplayName[LookUpLcfFinalidade];Height[0];Width[0];EdmEntityName[LCF_FINALIDADE]")]
    public class LookUpLcfFinalidade
    {
        [DataMember(), XmlAttribute(), Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_FINALIDADE.ID_FINALIDADE]")]
        public short IdFinalidade { get; set; }

        [DataMember(), XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_FINALIDADE.DESC_FINALIDADE]")]
        public string DescFinalidade { get; set; }

    }

    [Serializable()]
    [DataContract(IsReference = false, Name = "LookUpLcfNaturezaReceita")]
    [FunctionalPoint("ClassDescription[LookUpLcfNaturezaReceita];DisplayName[LookUpLcfNaturezaReceita];Height[0];Width[0];EdmEntityName[LCF_NATUREZA_RECEITA]")]
    public class LookUpLcfNaturezaReceita
    {
        [DataMember(), XmlAttribute(), Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_NATUREZA_RECEITA.ID_NATUREZA_RECEITA]")]
        public int IdNaturezaReceita { get; set; }

        /// <summary>
        /// IdImposto is a non-nullable short here, while LookUpLcfEnquadramentoLegal declares the
        /// same column name as short?, so the two follow different XML rules.
        /// </summary>
        [DataMember(), XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_NATUREZA_RECEITA.ID_IMPOSTO]")]
        public short IdImposto { get; set; }

        [DataMember(), XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_NATUREZA_RECEITA.COD_NATUREZA_RECEITA]")]
        public string CodNaturezaReceita { get; set; }

        [DataMember(), XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_NATUREZA_RECEITA.DESC_NATUREZA_RECEITA]")]
        public string DescNaturezaReceita { get; set; }

    }

    /// <summary>
    /// The key column is ID_CODIGO_BENEFICIO_FISCAL, while the code and description columns are
    /// COD_BENEFICIO_FISCAL and DESC_BENEFICIO_FISCAL, without the CODIGO part.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "LookUpLcfCodigoBeneficioFiscal")]
    [FunctionalPoint("ClassDescription[LookUpLcfCodigoBeneficioFiscal];DisplayName[LookUpLcfCodigoBeneficioFiscal];Height[0];Width[0];EdmEntityName[LCF_CODIGO_BENEFICIO_FISCAL]")]
    public class LookUpLcfCodigoBeneficioFiscal
    {
        [DataMember(), XmlAttribute(), Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CODIGO_BENEFICIO_FISCAL.ID_CODIGO_BENEFICIO_FISCAL]")]
        public int IdCodigoBeneficioFiscal { get; set; }

        [DataMember(), XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CODIGO_BENEFICIO_FISCAL.COD_BENEFICIO_FISCAL]")]
        public string CodBeneficioFiscal { get; set; }

        [DataMember(), XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CODIGO_BENEFICIO_FISCAL.DESC_BENEFICIO_FISCAL]")]
        public string DescBeneficioFiscal { get; set; }

    }

    /// <summary>
    /// Reads LCF_CLASSIF_FISCAL, because EdmEntityName in the attribute, not the class name, gives
    /// the source entity.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "LookUpNtsClassifFiscalInicial")]
    [FunctionalPoint("ClassDescription[LookUpNtsClassifFiscalInicial];DisplayName[LookUpNtsClassifFiscalInicial];Height[0];Width[0];EdmEntityName[LCF_CLASSIF_FISCAL]")]
    public class LookUpNtsClassifFiscalInicial
    {
        [DataMember(), XmlAttribute(), Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CLASSIF_FISCAL.ID_CLASSIF_FISCAL]")]
        public short IdClassifFiscal { get; set; }

        [DataMember(), XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL]")]
        public string CodClassifFiscal { get; set; }

        [DataMember(), XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CLASSIF_FISCAL.DESC_CLASSIF_FISCAL]")]
        public string DescClassifFiscal { get; set; }

        [DataMember(), XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CLASSIF_FISCAL.INDICA_SUPERIOR]")]
        public bool IndicaSuperior { get; set; }

    }

    /// <summary>
    /// Inherits the four members of LookUpNtsClassifFiscalInicial unchanged and reads the same
    /// LCF_CLASSIF_FISCAL entity, so both classes share one row shape and differ only in contract
    /// and lookup name.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "LookUpNtsClassifFiscalFinal")]
    [FunctionalPoint("ClassDescription[LookUpNtsClassifFiscalFinal];DisplayName[LookUpNtsClassifFiscalFinal];Height[0];Width[0];EdmEntityName[LCF_CLASSIF_FISCAL]")]
    public class LookUpNtsClassifFiscalFinal : LookUpNtsClassifFiscalInicial
    {
    }

    /// <summary>
    /// Named by LookUpName on LcfImpostoRegraOperacao's IdOperacao and DescOperacao. Its key and
    /// description match those two properties in name and type (short and string).
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "LookUpLcfOperacaoAux")]
    [FunctionalPoint("ClassDescription[LookUpLcfOperacaoAux];DisplayName[LookUpLcfOperacaoAux];Height[0];Width[0];EdmEntityName[LCF_OPERACAO]")]
    public class LookUpLcfOperacaoAux
    {
        [DataMember(), XmlAttribute(), Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO.ID_OPERACAO]")]
        public short IdOperacao { get; set; }

        [DataMember(), XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO.DESC_OPERACAO]")]
        public string DescOperacao { get; set; }

        [DataMember(), XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO.LX_TIPO_OPERACAO]")]
        public byte LxTipoOperacao { get; set; }

        /// <summary>
        /// LxTipoOperacao and Inativo come back with each row but have no counterpart property in
        /// LcfImpostoRegraOperacao.
        /// </summary>
        [DataMember(), XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO.INATIVO]")]
        public bool Inativo { get; set; }

    }

    /// <summary>
    /// Reads LCF_OPERACAO_FINALIDADE, and its FilterDataKey paths step through LCF_FINALIDADE and
    /// LCF_OPERACAO, so each row pairs one purpose with one operation and takes its descriptions
    /// from those related tables.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "LookUpLcfFinalidadeAuxiliar")]
    [FunctionalPoint("ClassDescription[LookUpLcfFinalidadeAuxiliar];DisplayName[LookUpLcfFinalidadeAuxiliar];Height[0];Width[0];EdmEntityName[LCF_OPERACAO_FINALIDADE]")]
    public class LookUpLcfFinalidadeAuxiliar
    {
        /// <summary>
        /// IdFinalidade and IdOperacao both carry Key, giving a composite identity in which a
        /// purpose id repeats once per operation. Example: purpose 3 linked to operations 10 and 20
        /// gives two rows, (3, 10) and (3, 20).
        /// </summary>
        [DataMember(), XmlAttribute(), Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.ID_FINALIDADE]")]
        public short IdFinalidade { get; set; }

        [DataMember(), XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.DESC_FINALIDADE]")]
        public string DescFinalidade { get; set; }

        [DataMember(), XmlAttribute(), Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.ID_OPERACAO]")]
        public short IdOperacao { get; set; }

        [DataMember(), XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.DESC_OPERACAO]")]
        public string DescOperacao { get; set; }

        /// <summary>
        /// Inativo and LxTipoOperacao come from LCF_OPERACAO through the relation path, the same
        /// columns LookUpLcfOperacaoAux reads directly.
        /// </summary>
        [DataMember(), XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.INATIVO]")]
        public bool Inativo { get; set; }

        [DataMember(), XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.LX_TIPO_OPERACAO]")]
        public byte LxTipoOperacao { get; set; }

    }

}
