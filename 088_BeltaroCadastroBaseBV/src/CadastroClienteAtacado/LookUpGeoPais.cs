/*
 * Holds a single nullable short, IdPais, as a serializable data object. It is annotated as the key
 * and exposed to DataContractSerializer and XmlSerializer, and it carries a display name of its
 * own. Nothing else happens: the constructor leaves the value null.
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
	[FunctionalPoint("ClassDescription[Look Up GEO_PAIS];DisplayName[Look Up GEO_PAIS];Height[0];Width[0];EdmEntityName[GEO_PAIS]")]
    public class LookUpGeoPais   
    {
		#region Atributos
	
		private short? _IdPais;
		
        #endregion
        
        #region Campos
        
        /// <summary>
        /// A short rather than an int, so assigned values must fit from -32768 to 32767. The
        /// conversion happens at the caller's side.
        /// </summary>
        [Key()]
        [DataMember()]
        [XmlElement]
        [Editable(true)]
        [Display(Name="País", Description="", Order=0, AutoGenerateField=true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_PAIS.ID_PAIS]")]
        public short? IdPais
        {
            get
            {
                return this._IdPais;
            }
            set
            {
                // The write is skipped only when the old and new values are equal, and both null
                // counts as equal, so the final state matches a plain assignment.
                if (this._IdPais != value)
                {
                    this._IdPais = value;
                }
            }
        }
        
		#endregion

        #region Construtor

        public LookUpGeoPais()
        {
        }

        #endregion
	}
}
