/*
 * Holds one country row for a lookup: a code, a name and a short numeric id. Each is serialized
 * through data contracts and as XML attributes and carries display and FunctionalPoint metadata
 * tying it to a GEO_PAIS column. The properties are plain stored values, and their setters write
 * only when the value differs and raise no notification.
 */
namespace Beltaro.Adm.Regra.Federado.BV.AgrupaRegraPFJ
{
    using System;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
	using Beltaro.Tools;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
	using Beltaro.Business.Tools;
    using Beltaro.Data;

    
    [Serializable()]
    [DataContract(IsReference = false)]
	[FunctionalPoint("ClassDescription[País];DisplayName[País];Height[0];Width[0];EdmEntityName[GEO_PAIS]")]
    public class LookUpGeoPais
    {
        #region Primitive Properties
        private string _SiglaPais;

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
		[Display(Name="Sigla", Description= "", Order=0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(5)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_PAIS.SIGLA_PAIS]")]
        public string SiglaPais
        {
            get { return this._SiglaPais; }
            set
            {
			    if (this._SiglaPais != value)
			    {
                    this._SiglaPais = value;
			    }
            }
        }
        private string _DescPais;

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
		[Display(Name="Nome", Description= "", Order=1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_PAIS.DESC_PAIS]")]
        public string DescPais
        {
            get { return this._DescPais; }
            set
            {
			    if (this._DescPais != value)
			    {
                    this._DescPais = value;
			    }
            }
        }
        private short _IdPais;

        [DataMember()]
        [Key]
        [XmlAttribute()]
        [Editable(true)]
		[Display(Name="Id", Description= "", Order=2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_PAIS.ID_PAIS]")]
        public short IdPais
        {
            get { return this._IdPais; }
            set
            {
                if (this._IdPais != value)
                {
                    this._IdPais = value;
                }
            }
        }

        #endregion
    }
}
