// Lookups of the CadastroReferenciaCruzadaUFxIBSCBS screen that its service projects but the first commit does not hold (the
// module's lookup shape): the origin and the destination states (GEO_UNIDADE_FEDERACAO).
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Adm.Regra.Federado.BV.CadastroReferenciaCruzadaUFxIBSCBS
{
    /// <summary>
    /// Each row is read-only and keyed by the short IdUf. Every property carries a FilterDataKey
    /// into the GEO_UNIDADE_FEDERACAO table, so a filter on a lookup field can be turned into a
    /// condition on that table's column.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "LookUpGeoUnidadeFederacao")]
    [FunctionalPoint("ClassDescription[LookUpGeoUnidadeFederacao];DisplayName[LookUpGeoUnidadeFederacao];Height[0];Width[0];EdmEntityName[GEO_UNIDADE_FEDERACAO]")]
    public class LookUpGeoUnidadeFederacao
    {
        /// <summary>
        /// As the Key, IdUf is what tells one lookup row from another. A state with the same
        /// SIGLA_UF or DESC_UF as another is still a separate row here.
        /// </summary>
        [DataMember(), XmlAttribute(), Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.ID_UF]")]
        public short IdUf { get; set; }

        [DataMember(), XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.SIGLA_UF]")]
        public string SiglaUf { get; set; }

        [DataMember(), XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.DESC_UF]")]
        public string DescUf { get; set; }

    }

    /// <summary>
    /// This lookup reads the same table as LookUpGeoUnidadeFederacao. It differs in its contract
    /// name and in the 1 suffix on each property, so both lookups can sit on one screen and in one
    /// serialized payload without their member names clashing.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "LookUpGeoUnidadeFederacao1")]
    [FunctionalPoint("ClassDescription[LookUpGeoUnidadeFederacao1];DisplayName[LookUpGeoUnidadeFederacao1];Height[0];Width[0];EdmEntityName[GEO_UNIDADE_FEDERACAO]")]
    public class LookUpGeoUnidadeFederacao1
    {
        /// <summary>
        /// IdUf1 keys this second lookup. It maps to the same ID_UF column as IdUf.
        /// </summary>
        [DataMember(), XmlAttribute(), Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.ID_UF]")]
        public short IdUf1 { get; set; }

        [DataMember(), XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.SIGLA_UF]")]
        public string SiglaUf1 { get; set; }

        [DataMember(), XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.DESC_UF]")]
        public string DescUf1 { get; set; }

    }
}
