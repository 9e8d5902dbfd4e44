/*
 * Holds a single nullable integer, IdCep, as a serializable data object. It is set up for both
 * DataContractSerializer and XmlSerializer and is marked as the entity key, but it has no other
 * logic. A new instance starts with IdCep null until a caller or a deserializer assigns it.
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
	[FunctionalPoint("ClassDescription[Look Up GEO_CEP];DisplayName[Look Up GEO_CEP];Height[0];Width[0];EdmEntityName[GEO_CEP]")]
    public class LookUpGeoCep   
    {
		#region Atributos
	
		private Nullable<int> _IdCep;
		
        #endregion
        
        #region Campos
        
        /// <summary>
        /// Key marks this as the identifying member. Because it is nullable, an unset instance
        /// carries a null key.
        /// </summary>
        [Key()]
        [DataMember()]
        [XmlElement]
        [Editable(true)]
        [Display(Name="Id Cep", Description="", Order=0, AutoGenerateField=true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_CEP.ID_CEP]")]
        public Nullable<int> IdCep
        {
            get
            {
                return this._IdCep;
            }
            set
            {
                // With nullable comparison, null counts as unequal to any number, so writing null
                // over 5 stores null. An equal value is skipped, which leaves the same state as a
                // plain assignment.
                if (this._IdCep != value)
                {
                    this._IdCep = value;
                }
            }
        }
        
		#endregion

        #region Construtor

        public LookUpGeoCep()
        {
        }

        #endregion
	}
}
