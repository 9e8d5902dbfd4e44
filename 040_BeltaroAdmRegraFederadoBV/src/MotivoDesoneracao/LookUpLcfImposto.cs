/*
 * Describes one row of a tax lookup over LCF_IMPOSTO as a serializable data-contract class with
 * code, description and numeric ID properties. Each setter writes its backing field only when the
 * incoming value differs, and IdImposto carries the Key attribute, so it identifies the row.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;


namespace Beltaro.Adm.Regra.Federado.BV.MotivoDesoneracao
{
    /// <summary>
    /// Class that represents the view LookUpLcfImposto
    /// </summary>
	[Serializable]
    [DataContract(IsReference = false)]
	[FunctionalPoint(@"ClassDescription[Look Up LCF_IMPOSTO];DisplayName[Impostos];Height[0];Width[0];EdmEntityName[LCF_IMPOSTO]")]
	public class LookUpLcfImposto
	{
		#region Atributos
		/// <summary>
		/// StringLength limits the code to 5 characters. The description below allows 25.
		/// </summary>
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO.COD_IMPOSTO]")]
		[XmlAttribute()]		
		[StringLength(5)]		
		[Editable(true)]
		[Display(Name="Código", Description="", Order=0)]
		[DataMember()]
		public string CodImposto 
		{
			get { return _CodImposto;  }
			set
			{
				if(_CodImposto != value)
				{
					_CodImposto = value;
				}
			}
		}
		private string _CodImposto;

		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO.DESC_IMPOSTO]")]
		[XmlAttribute()]		
		[StringLength(25)]		
		[Editable(true)]
		[Display(Name="Descrição", Description="", Order=1)]
		[DataMember()]
		public string DescImposto 
		{
			get { return _DescImposto;  }
			set
			{
				if(_DescImposto != value)
				{
					_DescImposto = value;
				}
			}
		}
		private string _DescImposto;

		/// <summary>
		/// The short ID is the key. AutoGenerateField=false keeps it out of automatically generated
		/// fields, so only the code and description are shown.
		/// </summary>
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO.ID_IMPOSTO]")]
		[XmlAttribute()]		
		[Editable(true)]
		[Display(Name="ID", Description="", AutoGenerateField=false, Order=2)]
		[Key()]
		[DataMember()]
		public short IdImposto 
		{
			get { return _IdImposto;  }
			set
			{
				if(_IdImposto != value)
				{
						_IdImposto = value;
				}
			}
		}
		private short _IdImposto;
		#endregion

	}
}
