/*
 * Holds one row of a TBC_FORNECEDOR lookup list: a supplier code, a nullable integer id and a
 * name, each kept in a private field behind a property. Data contract attributes mark all three
 * properties for serialization. For XML, the code and name are written as attributes and the id as
 * an element, and the id carries the Key attribute. No setter validates or transforms its value.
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
    /// Look Up TBC_FORNECEDOR
    /// </summary>
    [Serializable]
	[DataContract(IsReference = false)]
	[FunctionalPoint("ClassDescription[Look Up TBC_FORNECEDOR];DisplayName[Look Up TBC_FORNECEDOR];Height[0];Width[0];EdmEntityName[TBC_FORNECEDOR]")]
	public class LookUpTbcFornecedorLista
	{
		#region Constructors

		public LookUpTbcFornecedorLista()
		{
		}

		#endregion

		#region TBC_FORNECEDORLista Fields 

		/// <summary>
		/// Backing fields start null, so a new instance has no code, id or name until a serializer
		/// or caller sets them.
		/// </summary>
		private System.String _CodigoFornecedor;											 
		private System.Nullable<Int32> _IdFornecedor;											
		private System.String _NomeFornecedor;												

		#endregion
		#region Colunas de TBC_FORNECEDORLista 

		/// <summary>
		/// CodigoFornecedor (DTC_CODIGO_FORNECEDOR)
		/// </summary>
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Código Fornecedor", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[StringLength(18)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FORNECEDOR.CODIGO_FORNECEDOR]")]
		public System.String CodigoFornecedor
		{
			get { return _CodigoFornecedor; }
			set
			{
				// String != compares by value, so assigning an equal string keeps the existing
				// reference; the 18-character StringLength limit is not checked here.
				if (_CodigoFornecedor != value)
				{
					_CodigoFornecedor = value;
				}
			}
		}
		
		/// <summary>
		/// IdFornecedor (DTC_ID_FORNECEDOR)
		/// </summary>
		[DataMember]
		[Key]
		[XmlElement]
		[Editable(true)]
		[Display(Name = "Id Fornecedor", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FORNECEDOR.ID_FORNECEDOR]")]
		public System.Nullable<Int32> IdFornecedor
		{
			get { return _IdFornecedor; }
			set
			{
				if (_IdFornecedor != value)
				{
					_IdFornecedor = value;
				}
			}
		}
		
		/// <summary>
		/// NomeFornecedor (DTC_NOME_FORNECEDOR)
		/// </summary>
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Fornecedor", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
		[StringLength(60)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FORNECEDOR.NOME_FORNECEDOR]")]
		public System.String NomeFornecedor
		{
			get { return _NomeFornecedor; }
			set
			{
				if (_NomeFornecedor != value)
				{
					_NomeFornecedor = value;
				}
			}
		}
		#endregion
	}
}
