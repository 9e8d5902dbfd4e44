/*
 * Describes one storage location for lookup: its code, description, branch id, optional store id
 * and its own id, each a stored value with serialization and display metadata. Three properties
 * carry [Key], so anything reading DataAnnotations sees a composite key in which IdLoja may be
 * null. No derived name or domain lookup exists here.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.Operacional.Compra.BV.PedidoCompra
{
	/// <summary>Classe de transferência para a STK_DEPOSITO.</summary>
	[Serializable]
	[DataContract(IsReference = false)]
	[FunctionalPoint("ClassDescription[Look Up STK_DEPOSITO];DisplayName[Depósito];Height[0];Width[0];EdmEntityName[STK_DEPOSITO]")]
	public class LookUpStkDepositoItem
	{
		#region Constructors

		#endregion Constructors


		#region Fields
		
		/// <summary>
		/// No constructor is declared, so strings start null, ints at 0 and _IdLoja at null.
		/// </summary>
		private string _CodDeposito;
		private string _DescDeposito;
		private int _IdFilialPfj;
		/// <summary>
		/// Nullable, so a location with no store keeps null, distinct from store id 0.
		/// </summary>
		private int? _IdLoja;
		private int _IdStkDeposito;

		#endregion Fields
		
		#region Properties
		#region CodDeposito
		
		/// <summary>Código do deposito</summary>
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(
			Name = "Código do Depósito", 
			Description = "", 
			Order = 0, 
			AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.COD_DEPOSITO]")]
		[StringLength(6)]
		public string CodDeposito
		{
			// StringLength(6) is metadata; the setter stores longer codes unchanged.
			get
			{
				return _CodDeposito;
			}
			// Assigns only on a different value, with no other effect; all setters of this class
			// follow this pattern.
			set
			{
				if (_CodDeposito != value)
				{
					_CodDeposito = value;
				}
			}
		}
		#endregion CodDeposito
		#region DescDeposito
		
		/// <summary>Descrição</summary>
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(
			Name = "Depósito", 
			Description = "", 
			Order = 1, 
			AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.DESC_DEPOSITO]")]
		[StringLength(60)]
		public string DescDeposito
		{
			get
			{
				return _DescDeposito;
			}
			set
			{
				if (_DescDeposito != value)
				{
					_DescDeposito = value;
				}
			}
		}
		#endregion DescDeposito
		#region IdFilialPfj
		
		/// <summary>Identificador do relacionamento TBC_FILIAL x STK_DEPOSITO</summary>
		[DataMember]
		[Key]
		[XmlAttribute]
		[Editable(true)]
		[Display(
			Name = "Id Filial Pfj", 
			Description = "", 
			Order = 2, 
			AutoGenerateField = false)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.TBC_FILIAL.ID_FILIAL_PFJ]")]
		public int IdFilialPfj
		{
			// First of three [Key] members; the key is IdFilialPfj, IdLoja and IdStkDeposito
			// together, not IdStkDeposito alone.
			get
			{
				return _IdFilialPfj;
			}
			set
			{
				if (_IdFilialPfj != value)
				{
					_IdFilialPfj = value;
				}
			}
		}
		#endregion IdFilialPfj
		#region IdLoja
		
		/// <summary>Identificador do relacionamento LJV_LOJA x STK_DEPOSITO</summary>
		[DataMember]
		[Key]
		[XmlElement]
		[Editable(true)]
		[Display(
			Name = "Id Loja", 
			Description = "", 
			Order = 3, 
			AutoGenerateField = false)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.LJV_LOJA.ID_LOJA]")]
		public int? IdLoja
		{
			// Marked XmlElement because XmlSerializer cannot emit a nullable int as an attribute.
			get
			{
				return _IdLoja;
			}
			set
			{
				// The lifted comparison treats null and null as equal, so assigning null over null
				// stores nothing.
				if (_IdLoja != value)
				{
					_IdLoja = value;
				}
			}
		}
		#endregion IdLoja
		#region IdStkDeposito
		
		/// <summary>Id do STK_DEPOSITO</summary>
		[DataMember]
		[Key]
		[XmlAttribute]
		[Editable(true)]
		[Display(
			Name = "Id Stk Deposito", 
			Description = "", 
			Order = 4, 
			AutoGenerateField = false)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.ID_STK_DEPOSITO]")]
		public int IdStkDeposito
		{
			// Carries [Key] alongside IdFilialPfj and IdLoja, forming the composite key.
			get
			{
				return _IdStkDeposito;
			}
			set
			{
				if (_IdStkDeposito != value)
				{
					_IdStkDeposito = value;
				}
			}
		}
		#endregion IdStkDeposito
		#endregion Properties
	}
}
