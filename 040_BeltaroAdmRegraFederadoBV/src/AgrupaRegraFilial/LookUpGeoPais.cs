using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Adm.Regra.Federado.BV.AgrupaRegraFilial
{
	[Serializable]
	[DataContract(IsReference=false)]
    [FunctionalPoint("ClassDescription[País];DisplayName[Países];Height[0];Width[0];EdmEntityName[GEO_PAIS]")]
	public class LookUpGeoPais
	{

        #region Propriedades

        /// <summary>
        /// Backing field, null until set.
        /// </summary>
        private string _SiglaPais;

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"Sigla", Description = @"", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[StringLength(5)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_PAIS.SIGLA_PAIS]")]
        public string SiglaPais
        {
            get
            {

                return _SiglaPais;
            }

            set
            {
                // String != compares by value, so assigning equal text leaves the field untouched.
                if (_SiglaPais != value)
                {
                    _SiglaPais = value;

                }
            }
        }

        private string _DescPais;

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"Nome", Description = @"", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_PAIS.DESC_PAIS]")]
        public string DescPais
        {
            get
            {

                return _DescPais;
            }

            set
            {
                if (_DescPais != value)
                {
                    _DescPais = value;

                }
            }
        }

        /// <summary>
        /// Int16 limits ids to the range -32768 to 32767.
        /// </summary>
        private Int16 _IdPais;

        /// <summary>
        /// [Key] makes IdPais the identity of a row, so two rows with the same id count as the same
        /// country.
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"Id", Description = @"", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_PAIS.ID_PAIS]")]
        public Int16 IdPais
        {
            get
            {

                return _IdPais;
            }

            set
            {
                if (_IdPais != value)
                {
                    _IdPais = value;

                }
            }
        }

        #endregion Propriedades
    }
}
