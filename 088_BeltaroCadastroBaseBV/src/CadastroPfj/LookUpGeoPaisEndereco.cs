/*
 * Carries one GEO_PAIS country row as a lookup record of a 16-bit id and a description. Both
 * properties are data-contract members serialized as XML attributes, with annotations supplying
 * labels, order and filter keys for screens.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.CadastroBase.BV.CadastroPfj
{
    #region LookUpGeoPaisEndereco
	/// <summary>
	/// FP - PaisEndereco
    ///<Nome>GEO_PAIS</Nome>
	/// <Descricao>Cadastro de PaisEndereco</Descricao>
	/// <DataCriacao>24/10/2016 08:42:38</DataCriacao>
	/// </summary>
	[DataContract(IsReference = false)]
	[Serializable]
	[FunctionalPoint(
	ClassDescription="Look Up GEO_PAIS",
	DisplayName="Look Up GEO_PAIS",
	Height="0",
	Width="0",
	EdmEntityName="GEO_PAIS"
	)]
    
    public class LookUpGeoPaisEndereco
    {
		#region variáveis
		/// <summary>
		/// A new record starts with id 0 and a null description.
		/// </summary>
		private Int16 _IdPais;
		private string _DescPais;
		#endregion
        #region Propriedades
        #region IdPais
        [DataMember]
        [Key]
        [XmlAttribute]
        [EditableAttribute(true)]
		[
		Display(Name = "Id Pais", AutoGenerateField = true, Description="", Order=0, GroupName = "", ResourceType = null)]
		[FunctionalPoint
    	(
	    	IsEditable="false",
	    	ObjectClass="TextBox",
			FilterDataKey = "GEO_PAIS.ID_PAIS"
    	)]
		public Int16 IdPais
		{ 
			get  { return _IdPais; }
			set
			{
				// The guard skips only a same-value write and raises nothing, so it behaves like
				// direct assignment.
				if (_IdPais != value)
				{
					_IdPais = value;
				}
			}
		}
		#endregion IdPais

        #region DescPais
        /// <summary>
        /// A null description is left out of XML output, since XmlSerializer omits null attribute
        /// values; StringLength(60) is enforced only by validation.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [EditableAttribute(true)]
		[
		Display(Name = "Desc Pais",Description="",Order=1,AutoGenerateField = true, GroupName = "", ResourceType = null),
		StringLength(60)]
		[FunctionalPoint
    	(
	    	IsEditable="false",
	    	ObjectClass="TextBox",
			FilterDataKey = "GEO_PAIS.DESC_PAIS"
    	)]
		public string DescPais
		{ 
			get  { return _DescPais; }
			set
			{
				if (_DescPais != value)
				{
					_DescPais = value;
				}
			}
		}
		#endregion DescPais

        #endregion Propriedades
    }
    #endregion LookUpGeoPaisEndereco
}//END NAMESPACE
