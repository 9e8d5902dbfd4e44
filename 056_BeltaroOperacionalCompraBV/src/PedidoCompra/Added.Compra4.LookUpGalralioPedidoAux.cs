// The screen's own copy of this view/lookup, as each screen of the module holds one: the order-products screen's (PedidoCompraProduto) copy, in this screen's namespace.
#pragma warning disable 0169 
using System;
using System.Runtime.Serialization; 
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Operacional.Compra.BV.Domains;

namespace Beltaro.Operacional.Compra.BV.PedidoCompra
{
	/// <summary>
	/// Pontos Funcionais __FP__
	/// </summary>
	[Serializable()]
	[DataContract(IsReference = false)] // Conforme link http://goo.gl/5njOm
	[FunctionalPoint("ClassDescription[];DisplayName[Pedido];Height[0];Width[0];EdmEntityName[GALRALIO_PEDIDO]")]
	public class LookUpGalralioPedidoAux
	{

		// INICIO - QCU_BASE_METHODS_LOOK_UP 
		#region Variables

		private string _DescStatus = null; //Declara a variável DescStatus e atribui o valor null a ela caso não tenha sido atribuído.

		/// <summary>
		/// IdPedidoStatus and IdGalralioPedido both carry the Key attribute, so a row is identified by
		/// the pair, not by either id alone.
		/// </summary>
		private int _IdPedidoStatus = 0; //Declara a variável IdPedidoStatus e atribui o valor 0 a ela caso não tenha sido atribuído.

		/// <summary>
		/// Both ids default to 0, so two unfilled records share the same key pair. There is no
		/// code-to-name lookup here: the status text arrives ready in DescStatus, capped at 40
		/// characters.
		/// </summary>
		private int _IdGalralioPedido = 0; //Declara a variável IdGalralioPedido e atribui o valor 0 a ela caso não tenha sido atribuído.


		#endregion Variables

		#region Public Properties

		/// <summary>
		/// 
		/// </summary>
		/// <value>The desc status.</value>
		[DataMember()]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.StringLength(40)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GALRALIO_PEDIDO.GALRALIO_PEDIDO_STATUS.DESC_STATUS]")]
		[System.ComponentModel.DataAnnotations.Display(Name = @"Status", Description = @"", Order = 0, AutoGenerateField = true)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		public string DescStatus
		{
			get
			{
				return _DescStatus;
			}
			set
			{
				if (_DescStatus != value)
				{
	                _DescStatus = value;
				}
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <value>The id pedido status.</value>
		[System.ComponentModel.DataAnnotations.Key()]
		[DataMember()]
		[System.Xml.Serialization.XmlAttribute()]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GALRALIO_PEDIDO.GALRALIO_PEDIDO_STATUS.ID_PEDIDO_STATUS]")]
		[System.ComponentModel.DataAnnotations.Display(Name = @"Id Pedido Status", Description = @"", Order = 1, AutoGenerateField = true)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		public int IdPedidoStatus
		{
			get
			{
				return _IdPedidoStatus;
			}
			set
			{
				if (_IdPedidoStatus != value)
				{
	                _IdPedidoStatus = value;
				}
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <value>The id galralio pedido.</value>
		[System.ComponentModel.DataAnnotations.Key()]
		[DataMember()]
		[System.Xml.Serialization.XmlAttribute()]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO]")]
		[System.ComponentModel.DataAnnotations.Display(Name = @"Id Galralio Pedido", Description = @"", Order = 2, AutoGenerateField = true)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		public int IdGalralioPedido
		{
			get
			{
				return _IdGalralioPedido;
			}
			set
			{
				if (_IdGalralioPedido != value)
				{
	                _IdGalralioPedido = value;
				}
			}
		}

		#endregion

	} // Final da classe LookUpGalralioPedidoAux.cs
} // Final do Namespace Beltaro.Operacional.Compra.BV.PedidoCompra
// FIM - QCU_BASE_METHODS_LOOK_UP
