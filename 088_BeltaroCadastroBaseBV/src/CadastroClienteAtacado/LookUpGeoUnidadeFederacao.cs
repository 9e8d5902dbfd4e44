/*
 * Holds a single nullable short, IdUf, as a serializable data object. Key marks it as the
 * identity, and DataMember and XmlElement make it readable and writable by DataContractSerializer
 * and XmlSerializer. The class holds no logic, so a fresh instance has IdUf null until it is
 * assigned.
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
	[FunctionalPoint("ClassDescription[Look Up GEO_UNIDADE_FEDERACAO];DisplayName[Look Up GEO_UNIDADE_FEDERACAO];Height[0];Width[0];EdmEntityName[GEO_UNIDADE_FEDERACAO]")]
    public class LookUpGeoUnidadeFederacao   
    {
		#region Atributos
	
		private short? _IdUf;
		
        #endregion
        
        #region Campos
        
        /// <summary>
        /// The key is a nullable short, so it can be null or any value from -32768 to 32767.
        /// XmlElement is used for the nullable value.
        /// </summary>
        [Key()]
        [DataMember()]
        [XmlElement]
        [Editable(true)]
        [Display(Name="Id Uf", Description="", Order=0, AutoGenerateField=true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.ID_UF]")]
        public short? IdUf
        {
            get
            {
                return this._IdUf;
            }
            set
            {
                // Equal values, including null over null, skip the write. Any change, such as 3 to
                // null, is stored.
                if (this._IdUf != value)
                {
                    this._IdUf = value;
                }
            }
        }
        
		#endregion

        #region Construtor

        public LookUpGeoUnidadeFederacao()
        {
        }

        #endregion
	}
}
