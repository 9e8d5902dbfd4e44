// ---------------------------------------------------------------------
// <summary>
//    Classe de definição dos campos da LookUpGeoPais, classe de visão.
// </summary>
// ---------------------------------------------------------------------

namespace Beltaro.Adm.Apoio.Federado.BV.Cfop
{
    #region Bibliotecas

    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Serialization;
#if !Silverlight
    using Beltaro.Tools;
#else
#endif
    #endregion

    /// <summary>
    /// Classe LookUpGeoPais de envio de informações para a view.    /// </summary>
    [FunctionalPoint(@"ClassDescription[Look Up GEO_PAIS];DisplayName[Países];Height[0];Width[0];EdmEntityName[GEO_PAIS]")]
    [DataContract(IsReference = false)]
    [Serializable]
    public class LookUpGeoPais
    {
        #region Propriedades do objeto

        #region SiglaPais
        /// <summary>
        /// Sigla do país      
        /// Required: False -         /// StringLength: 5
        /// Allow HTML: False
        /// </summary>
        [XmlAttribute]
        [DataMember]
        [StringLength(5)]
        [Editable(true)]
        [Display(Name = "Sigla do País", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_PAIS.SIGLA_PAIS]")]
        public string SiglaPais
        {
            get { return _SiglaPais; }
            set { if (_SiglaPais != value) _SiglaPais = value; }
        }
        string _SiglaPais;

        #endregion

        #region DescPais
        /// <summary>
        /// Nome do País      
        /// Required: True -         /// StringLength: 60
        /// Allow HTML: False
        /// </summary>
        [XmlAttribute]
        [DataMember]
        [StringLength(60)]
        [Editable(true)]
        [Display(Name = "País", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_PAIS.DESC_PAIS]")]
        public string DescPais
        {
            get { return _DescPais; }
            set { if (_DescPais != value) _DescPais = value; }
        }
        string _DescPais;

        #endregion

        #region IdPais
        /// <summary>
        /// Código do País      
        /// Required: True -         /// Key: True
        /// </summary>
        [XmlAttribute]
        [DataMember]
        [Key]
        [Editable(true)]
        [Display(Name = "Id", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_PAIS.ID_PAIS]")]
        public short IdPais
        {
            get { return _IdPais; }
            set { if (_IdPais != value) _IdPais = value; }
        }
        short _IdPais;

        #endregion

        #endregion
    }
}
