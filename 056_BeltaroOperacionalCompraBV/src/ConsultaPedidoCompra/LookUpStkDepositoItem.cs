/*
 * Carries one row of the STK_DEPOSITO lookup as a serializable object: a depot code and
 * description plus three ids that all carry Key, so the row is identified by the combination of
 * branch id, store id and depot id. By their filter keys, the branch and store ids come through
 * TBC_FILIAL and LJV_LOJA. The setters only store values.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra
{
	///<summary>
	///Represents an entity(runtime, design and test time) in the BusinessObjects.
	///</summary>
	[Serializable]
	[System.Runtime.Serialization.DataContractAttribute(IsReference=false)]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up STK_DEPOSITO];DisplayName[Depósito];Height[0];Width[0];EdmEntityName[STK_DEPOSITO]")]
	public class LookUpStkDepositoItem
	{
		
		#region Attributes
		/// <summary>
		/// Depot code, declared up to 6 characters; the setter does not check the length.
		/// </summary>
		private string _CodDeposito;
		/// <summary>
		/// Depot description, declared up to 60 characters.
		/// </summary>
		private string _DescDeposito;
		/// <summary>
		/// Branch id from TBC_FILIAL; it is a non-nullable part of the composite key and reads 0
		/// when never set.
		/// </summary>
		private int _IdFilialPfj;
		/// <summary>
		/// Store id from LJV_LOJA; being nullable, this part of the key may be null.
		/// </summary>
		private Nullable<int> _IdLoja;
		/// <summary>
		/// The depot's own id, also nullable, so a row can carry no depot id at all.
		/// </summary>
		private Nullable<int> _IdStkDeposito;
		#endregion
		#region EntityAttributes
		[System.Runtime.Serialization.DataMemberAttribute]
		[System.Xml.Serialization.XmlAttribute]
		[Display(Order=0, Name="Código do Depósito")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[StringLength(6)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.COD_DEPOSITO]")]		
		public string CodDeposito
		{
			get
			{
				return _CodDeposito;
			}
			set 
			{ 
				if(_CodDeposito != value)
				{
					_CodDeposito = value;
				}
			}
		}
		#endregion
	
		#region EntityAttributes
		[System.Runtime.Serialization.DataMemberAttribute]
		[System.Xml.Serialization.XmlAttribute]
		[Display(Order=1, Name="Depósito")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[StringLength(60)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.DESC_DEPOSITO]")]		
		public string DescDeposito
		{
			get
			{
				return _DescDeposito;
			}
			set 
			{ 
				if(_DescDeposito != value)
				{
					_DescDeposito = value;
				}
			}
		}
		#endregion
	
		#region EntityAttributes
		[System.Runtime.Serialization.DataMemberAttribute]
		[Key()]
		[System.Xml.Serialization.XmlAttribute]
		[Display(Order=2, AutoGenerateField = false, Name="Id Filial Pfj")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.TBC_FILIAL.ID_FILIAL_PFJ]")]		
		public int IdFilialPfj
		{
			get
			{
				return _IdFilialPfj;
			}
			set 
			{ 
				if(_IdFilialPfj != value)
				{
					_IdFilialPfj = value;
				}
			}
		}
		#endregion
	
		#region EntityAttributes
		/// <summary>
		/// An element rather than an attribute, as XmlSerializer cannot write a Nullable&lt;int&gt;
		/// as an XML attribute; IdStkDeposito below follows the same rule.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute]
		[Key()]
		[System.Xml.Serialization.XmlElement]
		[Display(Order=3, AutoGenerateField = false, Name="Id Loja")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.LJV_LOJA.ID_LOJA]")]		
		public Nullable<int> IdLoja
		{
			get
			{
				return _IdLoja;
			}
			set 
			{ 
				// Lifted comparison: going from null to a value or back counts as a change, while
				// null to null does not.
				if(_IdLoja != value)
				{
					_IdLoja = value;
				}
			}
		}
		#endregion
	
		#region EntityAttributes
		[System.Runtime.Serialization.DataMemberAttribute]
		[Key()]
		[System.Xml.Serialization.XmlElement]
		[Display(Order=4, AutoGenerateField = false, Name="Id Stk Deposito")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.ID_STK_DEPOSITO]")]		
		public Nullable<int> IdStkDeposito
		{
			get
			{
				return _IdStkDeposito;
			}
			set 
			{ 
				if(_IdStkDeposito != value)
				{
					_IdStkDeposito = value;
				}
			}
		}
		#endregion
		
	}
}
