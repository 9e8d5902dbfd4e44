/*
 * Lookup row for a GEO_UNIDADE_FEDERACAO record: code, description, key and owning country id.
 * Each is serialized by data contract and XML, ordered 0 to 3 for display, and tagged with a
 * FunctionalPoint filter path.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Adm.Apoio.Federado.BV.CadastroFeriadoAdm
{
    // Gerado a partir do JoinEdmEntity: GEO_UNIDADE_FEDERACAO
    [Serializable()]
    [DataContract(IsReference = false, Name = "LookUpGeoUnidadeFederacao")]
    [FunctionalPoint("ClassDescription[LookUpGeoUnidadeFederacao];DisplayName[LookUpGeoUnidadeFederacao];Height[0];Width[0];EdmEntityName[GEO_UNIDADE_FEDERACAO]")]
    public class LookUpGeoUnidadeFederacao
    {
        /// <summary>
        /// Strings can be XML attributes; a null string is simply not written by XmlSerializer.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "SiglaUf", AutoGenerateField = true, Description = "", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.SIGLA_UF]")]
        public string SiglaUf { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescUf", AutoGenerateField = true, Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.DESC_UF]")]
        public string DescUf { get; set; }

        /// <summary>
        /// The key is nullable, so it is serialized as an element: XmlSerializer accepts
        /// Nullable&lt;T&gt; only as an element.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        [Editable(true)]
        [Display(Name = "IdUf", AutoGenerateField = true, Description = "", Order = 2)]
        [Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.ID_UF]")]
        public short? IdUf { get; set; }

        /// <summary>
        /// The country id is reached through the GEO_PAIS navigation of the state row. It has the
        /// same type, short, as LookUpGeoPais.IdPais and reads 0 when unset.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdPaisUf", AutoGenerateField = true, Description = "", Order = 3)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.GEO_PAIS.ID_PAIS]")]
        public short IdPaisUf { get; set; }

        /// <summary>Model entity type of the row, read by the holiday view's OnLookingUp hooks; not sent to the client.</summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public string EntityTypeName { get; set; }
    }
}
