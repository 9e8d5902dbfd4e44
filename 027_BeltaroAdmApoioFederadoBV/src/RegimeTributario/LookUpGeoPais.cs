/*
 * Carries one country row, made of an abbreviation, a name and an id, as a plain serializable
 * contract whose attributes describe GEO_PAIS columns for a lookup list. Unlike the entity
 * classes, its setters only store values, with no validation or change notices. The StringLength
 * limits therefore take effect only where some validator reads the attributes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Adm.Apoio.Federado.BV.RegimeTributario
{
	[DataContract(IsReference = false)]
	[Serializable]
	[FunctionalPoint(@"ClassDescription[Look Up Países];DisplayName[Países];Height[0];Width[0];EdmEntityName[GEO_PAIS]")]
	public class LookUpGeoPais
	{
		#region Private Fields
        /// <summary>
        /// No constructor or initializer sets these, so both strings start as null and IdPais
        /// starts at 0.
        /// </summary>
        private string _SiglaPais;
		private string _DescPais;
		private short _IdPais;
		#endregion

		#region Properties
		/// <summary>
		/// Sigla do País
		/// </summary>
		[DataMember]
		[XmlAttribute]
		[Editable(true, AllowInitialValue = true)]
		[Display(Name="Sigla do País", Description="", Order=0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[StringLength(5)]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_PAIS.SIGLA_PAIS]")]
		public string SiglaPais
		{
			get
			{
				return _SiglaPais;
			}
			set
			{
				if (_SiglaPais != value)
				{
					_SiglaPais = value;
				}
			}
		}

		/// <summary>
		/// País
		/// </summary>
		[DataMember]
		[XmlAttribute]
		[Editable(true, AllowInitialValue = true)]
		[Display(Name="País", Description="", Order=1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[StringLength(60)]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_PAIS.DESC_PAIS]")]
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
		/// Id
		/// </summary>
		[DataMember]
		[Key()]
		[XmlAttribute]
		[Editable(true, AllowInitialValue = true)]
		[Display(Name="Id", Description="", Order=2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_PAIS.ID_PAIS]")]
		public short IdPais
		{
			get
			{
				return _IdPais;
			}
			set
			{
				if(_IdPais != value)
				{
					_IdPais = value;
				}
			}
		}
		#endregion
		
		#region Constructors and Factory Methods

		/// <summary>
		/// Create a new instance of LookUpGeoPais
		/// </summary>
		public LookUpGeoPais()
		{
		}


		#endregion
	}
}
