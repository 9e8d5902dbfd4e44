// Lookups of the CadastroPrazoRetornoOperacaoFinalidade screen that its service projects but the first commit does not hold
// (the module's lookup shape): the states (GEO_UNIDADE_FEDERACAO) and the operation purposes (LCF_OPERACAO_FINALIDADE).
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Adm.Regra.Federado.BV.CadastroPrazoRetornoOperacaoFinalidade
{
    /// <summary>
    /// A read-only lookup row of the GEO_UNIDADE_FEDERACAO entity. Each property's FilterDataKey
    /// names the column it is filtered and filled from, and IsEditable[false] on every property
    /// keeps all four fields read-only on screen.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "LookUpGeoUnidadeFederacao")]
    [FunctionalPoint("ClassDescription[LookUpGeoUnidadeFederacao];DisplayName[LookUpGeoUnidadeFederacao];Height[0];Width[0];EdmEntityName[GEO_UNIDADE_FEDERACAO]")]
    public class LookUpGeoUnidadeFederacao
    {
        /// <summary>
        /// IdUf is the lookup's key. It is nullable and serialized as an XML element, while the
        /// other three properties are XML attributes.
        /// </summary>
        [DataMember(), XmlElement(), Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.ID_UF]")]
        public short? IdUf { get; set; }

        [DataMember(), XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.SIGLA_UF]")]
        public string SiglaUf { get; set; }

        [DataMember(), XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.DESC_UF]")]
        public string DescUf { get; set; }

        /// <summary>
        /// The FilterDataKey reaches the country id through the GEO_PAIS relation of the state row,
        /// not through a column of its own.
        /// </summary>
        [DataMember(), XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.GEO_PAIS.ID_PAIS]")]
        public short IdPais { get; set; }
    }

    /// <summary>
    /// Despite its name, this lookup is mapped to the LCF_OPERACAO_FINALIDADE entity, as
    /// EdmEntityName declares.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "LookUpIdUfOrigemS")]
    [FunctionalPoint("ClassDescription[LookUpIdUfOrigemS];DisplayName[LookUpIdUfOrigemS];Height[0];Width[0];EdmEntityName[LCF_OPERACAO_FINALIDADE]")]
    public class LookUpIdUfOrigemS
    {
        /// <summary>
        /// The integer purpose id is the key that selected rows are matched on.
        /// </summary>
        [DataMember(), XmlAttribute(), Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE]")]
        public int IdOperacaoFinalidade { get; set; }

        [DataMember(), XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE]")]
        public string DescOperacaoFinalidade { get; set; }

        /// <summary>
        /// LxTipoNfRelacao is carried as a byte, straight from
        /// LCF_OPERACAO_FINALIDADE.LX_TIPO_NF_RELACAO.
        /// </summary>
        [DataMember(), XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LX_TIPO_NF_RELACAO]")]
        public byte LxTipoNfRelacao { get; set; }
    }
}
