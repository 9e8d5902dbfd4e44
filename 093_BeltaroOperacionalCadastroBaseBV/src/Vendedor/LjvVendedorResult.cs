/*
 * Bundles a boolean, a list of message strings, an integer [Key] id and a sequence of LjvVendedor
 * for DataContract transport. The members only hold values, except the LjvVendedorList getter,
 * which never returns null.
 */
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.Operacional.CadastroBase.BV.Vendedor
{
	/// <summary>
	/// Envelope para trafegar [LjvVendedor].
	/// </summary>
	[System.Serializable()]
	[DataContract(IsReference = false, Name = "LjvVendedorResult")]
	public class LjvVendedorResult
	{
		private bool _Resultado;

		[DataMember(Name = "Resultado", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = false, GroupName = "")]
		[XmlAttribute()]
		[BeltaroPublicationField(EdmKey = "", LookUpInfo = "", IsSuggestion = false)]
		public bool Resultado
		{
			get
			{
				return _Resultado;
			}
			set
			{
				_Resultado = value;
			}
		}

		/// <summary>
		/// This field is not created on read, so it stays null until assigned. Callers must check
		/// it before adding to it.
		/// </summary>
		private List<string> _MensagemErro;

		[DataMember(Name = "MensagemErro", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = false, GroupName = "")]
		[XmlAttribute()]
		[BeltaroPublicationField(EdmKey = "", LookUpInfo = "", IsSuggestion = false)]
		public List<string> MensagemErro
		{
			get
			{
				return _MensagemErro;
			}
			set
			{
				_MensagemErro = value;
			}
		}

		private int _Id;

		[DataMember(Name = "Id", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = false, GroupName = "")]
		[XmlAttribute()]
		[Key]
		[BeltaroPublicationField(EdmKey = "", LookUpInfo = "", IsSuggestion = false)]
		public int Id
		{
			get
			{
				return _Id;
			}
			set
			{
				_Id = value;
			}
		}

		/// <summary>
		/// The getter creates an empty List&lt;LjvVendedor&gt; on the first read of a null field.
		/// Assigning null resets it, and the next read creates a new empty list. A non-null value
		/// is stored as given, so later changes to the caller's list show through here.
		/// </summary>
		private IEnumerable<LjvVendedor> _LjvVendedorList;

		[DataMember(Name = "LjvVendedorList", EmitDefaultValue = true)]
		public IEnumerable<LjvVendedor> LjvVendedorList
		{
			get
			{
				if (_LjvVendedorList == null)
				{
					_LjvVendedorList = new List<LjvVendedor>();
				}
				return _LjvVendedorList;
			}
			set
			{
				_LjvVendedorList = value;
			}
		}

	}
}
