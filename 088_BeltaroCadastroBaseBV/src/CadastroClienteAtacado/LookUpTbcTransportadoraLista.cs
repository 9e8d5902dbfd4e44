/*
 * Represents one TBC_TRANSPORTADORA lookup entry: a carrier code, a nullable integer id and a
 * name, each property reading and writing its own private field. The id is marked as the key and
 * is written to XML as an element, while the code and name are written as XML attributes; all
 * three are data members. Display orders 0, 1 and 2 place the code, the id and the name in that
 * sequence in generated fields.
 */
using Beltaro.Tools;
using System;
using System.Security.Cryptography;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Beltaro.CadastroBase.BV.CadastroClienteAtacado
{
    /// <summary>
    /// Look Up TBC_TRANSPORTADORA
    /// </summary>
    [Serializable]
	[DataContract(IsReference = false)]
	[FunctionalPoint("ClassDescription[Look Up TBC_TRANSPORTADORA];DisplayName[Look Up TBC_TRANSPORTADORA];Height[0];Width[0];EdmEntityName[TBC_TRANSPORTADORA]")]
	public class LookUpTbcTransportadoraLista
	{
		#region Constructors

		public LookUpTbcTransportadoraLista()
		{
		}

		#endregion

		#region TBC_TRANSPORTADORALista Fields 

		/// <summary>
		/// All three fields default to null, and the constructor leaves them unset.
		/// </summary>
		private System.String _CodigoTransportadora;												
		private System.Nullable<Int32> _IdTransportadora;													
		private System.String _NomeTransportadora;												

		#endregion
		#region Colunas de TBC_TRANSPORTADORALista 

		/// <summary>
		/// CodigoTransportadora (DTC_CODIGO_TRANSPORTADORA)
		/// </summary>
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Código Transportadora", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[StringLength(18)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_TRANSPORTADORA.CODIGO_TRANSPORTADORA]")]
		public System.String CodigoTransportadora
		{
			get { return _CodigoTransportadora; }
			set
			{
				if (_CodigoTransportadora != value)
				{
					_CodigoTransportadora = value;
				}
			}
		}
		
		/// <summary>
		/// IdTransportadora (DTC_ID_TRANSPORTADORA)
		/// </summary>
		[DataMember]
		[Key]
		[XmlElement]
		[Editable(true)]
		[Display(Name = "Id Transportadora", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_TRANSPORTADORA.ID_TRANSPORTADORA]")]
		public System.Nullable<Int32> IdTransportadora
		{
			get { return _IdTransportadora; }
			set
			{
				// The nullable comparison is lifted: null against null counts as equal and skips
				// the write, while null against 5 differs and assigns.
				if (_IdTransportadora != value)
				{
					_IdTransportadora = value;
				}
			}
		}
		
		/// <summary>
		/// NomeTransportadora (DTC_NOME_TRANSPORTADORA)
		/// </summary>
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Transportadora", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
		[StringLength(60)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_TRANSPORTADORA.NOME_TRANSPORTADORA]")]
		public System.String NomeTransportadora
		{
			get { return _NomeTransportadora; }
			set
			{
				// Only an unequal string is stored; the 60-character StringLength attribute is not
				// checked, so the setter accepts longer names unchanged.
				if (_NomeTransportadora != value)
				{
					_NomeTransportadora = value;
				}
			}
		}
		#endregion
	}
}
