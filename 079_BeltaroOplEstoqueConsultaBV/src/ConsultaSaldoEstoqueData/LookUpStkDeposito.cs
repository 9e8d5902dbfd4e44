/*
 * Depot lookup row bound to STK_DEPOSITO, serializable through DataContract, XmlSerializer and
 * [Serializable]. Each property's FunctionalPoint FilterDataKey names the column path used for
 * filtering. IdStkDeposito and IdLoja together form the key. Setters assign only on change and
 * raise no notification.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.Composition;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoqueData
{
	///<summary>
	///Auto generated class for LookUpStkDeposito
	///</summary>
	[DataContract(IsReference = false)]
	[Serializable()]
	[FunctionalPoint("ClassDescription[];DisplayName[Depósito];Height[0];Width[0];EdmEntityName[STK_DEPOSITO]")]
	public class LookUpStkDeposito
	{
		#region Private Fields
		/// <summary>
		/// Backing fields; the strings and _IdLoja stay null until set.
		/// </summary>
		private string _CodDeposito;
		private string _DescDeposito;
		private Int32 _IdStkDeposito;
		private Int32? _IdLoja;
		#endregion // Private Fields


		#region Public Properties

		/// <summary>
		/// Limited to 6 characters and shown first (Order 0). FunctionalPoint marks it not editable
		/// even though [Editable(true)] is set.
		/// </summary>
		[DataMember]
		[XmlAttribute()]
		[Editable(true)]	
		[Display(Name="Código do Depósito", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[StringLength(6)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.COD_DEPOSITO]")]
		public string CodDeposito
		{
			get
			{
				return this._CodDeposito;
			}
			set
			{
				// The string comparison uses value equality, so setting an equal value does
				// nothing.
				if (this._CodDeposito != value)
				{
					this._CodDeposito = value;
				}
			}
		}
		
		/// <summary>
		/// Limited to 60 characters and shown second.
		/// </summary>
		[DataMember]
		[XmlAttribute()]
		[Editable(true)]	
		[Display(Name="Depósito", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[StringLength(60)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.DESC_DEPOSITO]")]
		public string DescDeposito
		{
			get
			{
				return this._DescDeposito;
			}
			set
			{
				if (this._DescDeposito != value)
				{
					this._DescDeposito = value;
				}
			}
		}
		
		/// <summary>
		/// Part of the composite key with IdLoja. AutoGenerateField is false, so it is kept out of
		/// generated UI.
		/// </summary>
		[DataMember]
		[Key]
		[XmlAttribute()]
		[Editable(true)]	
		[Display(Name="Id Stk Deposito", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.ID_STK_DEPOSITO]")]
		public Int32 IdStkDeposito
		{
			get
			{
				return this._IdStkDeposito;
			}
			set
			{
				if (this._IdStkDeposito != value)
				{
					this._IdStkDeposito = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable, so it is serialized as an XML element with IsNullable rather than as an
		/// attribute. Its filter key goes through the LJV_LOJA navigation.
		/// </summary>
		[DataMember]
		[Key]
		[XmlElement(IsNullable = true)]
		[Editable(true)]	
		[Display(Name="Id Loja", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.LJV_LOJA.ID_LOJA]")]
		public Int32? IdLoja
		{
			get
			{
				return this._IdLoja;
			}
			set
			{
				// The nullable comparison treats null and 5 as different, so clearing or setting a
				// value both assign.
				if (this._IdLoja != value)
				{
					this._IdLoja = value;
				}
			}
		}
		#endregion // Public Properties
	}
}
