/*
 * Holds a single nullable integer, IdMunicipio, as a serializable data object. DataMember and
 * XmlElement expose it to DataContractSerializer and XmlSerializer, and Key marks it as the
 * identity. There is no behaviour beyond storing the value, and the empty constructor leaves it
 * null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices;
using Beltaro.Tools;
using Domains = Beltaro.CadastroBase.BV.Domains;

namespace Beltaro.CadastroBase.BV.CadastroClienteAtacado
{
    [Serializable()]
	[DataContract(IsReference = false)] 
	[FunctionalPoint("ClassDescription[Look Up GEO_MUNICIPIO];DisplayName[Look Up GEO_MUNICIPIO];Height[0];Width[0];EdmEntityName[GEO_MUNICIPIO]")]
    public class LookUpGeoMunicipio   
    {
		#region Atributos
	
		private Nullable<int> _IdMunicipio;
		
        #endregion
        
        #region Campos
        
        /// <summary>
        /// This is the only member, so it alone forms the key. XmlElement rather than XmlAttribute
        /// carries the nullable int in XML.
        /// </summary>
        [Key()]
        [DataMember()]
        [XmlElement]
        [Editable(true)]
        [Display(Name="Id Municipio", Description="", Order=0, AutoGenerateField=true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_MUNICIPIO.ID_MUNICIPIO]")]
        public Nullable<int> IdMunicipio
        {
            get
            {
                return this._IdMunicipio;
            }
            set
            {
                // The guard only avoids rewriting an equal value. Null against 7 compares unequal,
                // so clearing the value still takes effect.
                if (this._IdMunicipio != value)
                {
                    this._IdMunicipio = value;
                }
            }
        }
        
		#endregion

        #region Construtor

        public LookUpGeoMunicipio()
        {
        }

        #endregion
	}
}
