/*
 * Two lookup row types, one for countries and one for federation units, serialized both as data
 * contracts and as XML attributes. Each property is backed by a private field, and its setter
 * writes only when object.Equals reports a different value. The FunctionalPoint attribute on each
 * property maps it to a column path through FilterDataKey, which lets a search on the property
 * become a filter on that column. The federation-unit row also carries its country's id, code and
 * description, reached through the GEO_PAIS navigation.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.ControlePrazoNFe
{

    /// <summary>Lookup over GEO_PAIS for the NF-e deadline screen.</summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up GEO_PAIS];DisplayName[Look Up GEO_PAIS];Height[0];Width[0];EdmEntityName[GEO_PAIS]")]
    public class LookUpGeoPais
    {
        /// <summary>
        /// Backing field of IdPais. As a short it holds -32768 to 32767 and is 0 until it is set.
        /// </summary>
        private short _IdPais;

        /// <summary>
        /// [Key] makes IdPais the row's identity. [XmlAttribute] writes it as an attribute, not as
        /// an element, when XmlSerializer is used.
        /// </summary>
        [DataMember]
        [Key][XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id País", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_PAIS.ID_PAIS]")]
        public short IdPais
        {
            get { return _IdPais; }
            // The static object.Equals boxes both shorts and compares their values, so setting 5
            // over 5 skips the write.
            set { if (!Equals(_IdPais, value)) _IdPais = value; }
        }

        private string _SiglaPais;

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "País", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_PAIS.SIGLA_PAIS]")]
        public string SiglaPais
        {
            get { return _SiglaPais; }
            // For strings object.Equals does an ordinal, case-sensitive comparison, so "br" over
            // "BR" counts as a change and is written. Two nulls compare equal.
            set { if (!Equals(_SiglaPais, value)) _SiglaPais = value; }
        }

        private string _DescPais;

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Descrição do País", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_PAIS.DESC_PAIS]")]
        public string DescPais
        {
            get { return _DescPais; }
            set { if (!Equals(_DescPais, value)) _DescPais = value; }
        }

    }

    /// <summary>Lookup over GEO_UNIDADE_FEDERACAO for the NF-e deadline screen.</summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up GEO_UNIDADE_FEDERACAO];DisplayName[Look Up GEO_UNIDADE_FEDERACAO];Height[0];Width[0];EdmEntityName[GEO_UNIDADE_FEDERACAO]")]
    public class LookUpGeoUnidadeFederacao
    {
        /// <summary>
        /// Backing field of IdUf, the key of the federation-unit lookup. It is 0 until it is set.
        /// </summary>
        private short _IdUf;

        [DataMember]
        [Key][XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id UF", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.ID_UF]")]
        public short IdUf
        {
            get { return _IdUf; }
            set { if (!Equals(_IdUf, value)) _IdUf = value; }
        }

        private string _SiglaUf;

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "UF", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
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
        [Display(Name = "Descrição da UF", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.DESC_UF]")]
        public string DescUf
        {
            get { return _DescUf; }
            set { if (!Equals(_DescUf, value)) _DescUf = value; }
        }

        /// <summary>
        /// Country id of the federation unit. Its FilterDataKey goes through the GEO_PAIS
        /// navigation, so a filter on IdPaisUf compares the related country's ID_PAIS.
        /// </summary>
        private short _IdPaisUf;

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id País", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.GEO_PAIS.ID_PAIS]")]
        public short IdPaisUf
        {
            get { return _IdPaisUf; }
            set { if (!Equals(_IdPaisUf, value)) _IdPaisUf = value; }
        }

        /// <summary>
        /// SiglaPais and DescPais reuse the names used in LookUpGeoPais. Here they filter through
        /// GEO_UNIDADE_FEDERACAO.GEO_PAIS, not on the country table directly.
        /// </summary>
        private string _SiglaPais;

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "País", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.GEO_PAIS.SIGLA_PAIS]")]
        public string SiglaPais
        {
            get { return _SiglaPais; }
            set { if (!Equals(_SiglaPais, value)) _SiglaPais = value; }
        }

        private string _DescPais;

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Descrição do País", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.GEO_PAIS.DESC_PAIS]")]
        public string DescPais
        {
            get { return _DescPais; }
            set { if (!Equals(_DescPais, value)) _DescPais = value; }
        }

    }
}
