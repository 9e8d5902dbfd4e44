/*
 * Lookup row for a municipality, filled from GEO_MUNICIPIO columns. Each column is tagged for data
 * contract and XML serialization, given a display order, and has a FunctionalPoint string whose
 * FilterDataKey names its dotted column path.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Adm.Apoio.Federado.BV.CadastroFeriadoAdm
{
    // Gerado a partir do JoinEdmEntity: GEO_MUNICIPIO
    [Serializable()]
    [DataContract(IsReference = false, Name = "LookUpGeoMunicipio")]
    [FunctionalPoint("ClassDescription[LookUpGeoMunicipio];DisplayName[LookUpGeoMunicipio];Height[0];Width[0];EdmEntityName[GEO_MUNICIPIO]")]
    public class LookUpGeoMunicipio
    {
        /// <summary>
        /// Display Order 0 makes the municipality description the first column.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescMunicipio", AutoGenerateField = true, Description = "", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_MUNICIPIO.DESC_MUNICIPIO]")]
        public string DescMunicipio { get; set; }

        /// <summary>
        /// The three-part FilterDataKey reaches the state id through the GEO_UNIDADE_FEDERACAO
        /// navigation. As a non-nullable short, it reads 0 when it is never set.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdUfMun", AutoGenerateField = true, Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.ID_UF]")]
        public short IdUfMun { get; set; }

        /// <summary>
        /// The key is nullable, so it is written as an XML element: XmlSerializer cannot write a
        /// Nullable&lt;T&gt; as an attribute.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        [Editable(true)]
        [Display(Name = "IdMunicipio", AutoGenerateField = true, Description = "", Order = 2)]
        [Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_MUNICIPIO.ID_MUNICIPIO]")]
        public int? IdMunicipio { get; set; }

        /// <summary>Model entity type of the row, read by the holiday view's OnLookingUp hooks; not sent to the client.</summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public string EntityTypeName { get; set; }
    }
}
