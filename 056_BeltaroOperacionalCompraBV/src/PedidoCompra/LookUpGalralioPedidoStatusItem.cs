/*
 * Holds one status row for lookups as a plain serializable set of values. Each property reads and
 * writes its backing field, and the attributes drive DataContract and XML serialization, length
 * metadata and grid display. The one derived value is LxStatusGalralioPedidoName. It turns the
 * numeric code into text by looking up the code's decimal string in the dictionary from the
 * domain's GetValues, and gives empty text when the code is not a key there.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.Operacional.Compra.BV.Domains;

namespace Beltaro.Operacional.Compra.BV.PedidoCompra
{
	/// <summary>Classe de transferência para a GALRALIO_PEDIDO_STATUS.</summary>
	[Serializable]
	[DataContract(IsReference = false)]
	[FunctionalPoint("ClassDescription[Look Up GALRALIO_PEDIDO_STATUS];DisplayName[Status do Item do Pedido];Height[0];Width[0];Entities[GALRALIO_PEDIDO_STATUS:IdPedidoStatus];EdmEntityName[GALRALIO_PEDIDO_STATUS]")]
	public class LookUpGalralioPedidoStatusItem
	{
		#region Constructors

		#endregion Constructors


		#region Fields
		
		/// <summary>
		/// Transfer row for one GALRALIO_PEDIDO_STATUS entry, keyed by IdPedidoStatus. IndicaStatusItem
		/// and IndicaStatusPedido are separate flags, so one status row can be marked for items,
		/// for orders, for both or for neither.
		/// </summary>
		private string _DescStatus;
		/// <summary>
		/// No constructor is declared, so every field starts at its type default (null, 0 or false)
		/// until a caller or deserializer assigns it.
		/// </summary>
		private int _IdPedidoStatus;
		private bool _InativoStatus;
		private bool _IndicaStatusItem;
		private bool _IndicaStatusPedido;
		/// <summary>
		/// Int code, unlike the byte codes in the other lookups. Its text comes from
		/// LX_STATUS_GALRALIO_PEDIDO through LxStatusGalralioPedidoName.
		/// </summary>
		private int _LxStatusGalralioPedido;

		#endregion Fields
		
		#region Properties
		#region DescStatus
		
		/// <summary>Descrição</summary>
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(
			Name = "Status", 
			Description = "", 
			Order = 0, 
			AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GALRALIO_PEDIDO_STATUS.DESC_STATUS]")]
		[StringLength(40)]
		public string DescStatus
		{
			// StringLength(40) is metadata for validators; the setter below stores longer strings
			// unchanged.
			get
			{
				return _DescStatus;
			}
			// Assigns only when the value differs; nothing else is triggered, so setting an equal
			// value is simply a no-op, as in every setter of this class.
			set
			{
				if (_DescStatus != value)
				{
					_DescStatus = value;
				}
			}
		}
		#endregion DescStatus
		#region IdPedidoStatus
		
		/// <summary>Id da GALRALIO_PEDIDO_STATUS</summary>
		[DataMember]
		[Key]
		[XmlAttribute]
		[Editable(true)]
		[Display(
			Name = "Id Pedido Status", 
			Description = "", 
			Order = 1, 
			AutoGenerateField = false)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GALRALIO_PEDIDO_STATUS.ID_PEDIDO_STATUS]")]
		public int IdPedidoStatus
		{
			// IdPedidoStatus is the only [Key] member, which matches the Entities entry in the
			// class attribute; AutoGenerateField = false keeps it out of generated columns.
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
		#endregion IdPedidoStatus
		#region InativoStatus
		
		/// <summary>Inativo do Status</summary>
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(
			Name = "Inativo", 
			Description = "", 
			Order = 2, 
			AutoGenerateField = false)]
		[FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[GALRALIO_PEDIDO_STATUS.INATIVO]")]
		public bool InativoStatus
		{
			get
			{
				return _InativoStatus;
			}
			set
			{
				if (_InativoStatus != value)
				{
					_InativoStatus = value;
				}
			}
		}
		#endregion InativoStatus
		#region IndicaStatusItem
		
		/// <summary>Indica Status Item</summary>
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(
			Name = "Indica Status Item", 
			Description = "", 
			Order = 3, 
			AutoGenerateField = false)]
		[FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[GALRALIO_PEDIDO_STATUS.INDICA_STATUS_ITEM]")]
		public bool IndicaStatusItem
		{
			get
			{
				return _IndicaStatusItem;
			}
			set
			{
				if (_IndicaStatusItem != value)
				{
					_IndicaStatusItem = value;
				}
			}
		}
		#endregion IndicaStatusItem
		#region IndicaStatusPedido
		
		/// <summary>Indica Status Pedido</summary>
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(
			Name = "Indica Status Pedido", 
			Description = "", 
			Order = 4, 
			AutoGenerateField = false)]
		[FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[GALRALIO_PEDIDO_STATUS.INDICA_STATUS_PEDIDO]")]
		public bool IndicaStatusPedido
		{
			get
			{
				return _IndicaStatusPedido;
			}
			set
			{
				if (_IndicaStatusPedido != value)
				{
					_IndicaStatusPedido = value;
				}
			}
		}
		#endregion IndicaStatusPedido
		#region LxStatusGalralioPedido
		
		/// <summary>Tipo de Status</summary>
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(
			Name = "Tipo de Status", 
			Description = "", 
			Order = 5, 
			AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[GALRALIO_PEDIDO_STATUS.LX_STATUS_GALRALIO_PEDIDO]")]
		public int LxStatusGalralioPedido
		{
			// The int code is the input for LxStatusGalralioPedidoName; changing it changes the
			// name returned on the next read.
			get
			{
				return _LxStatusGalralioPedido;
			}
			set
			{
				if (_LxStatusGalralioPedido != value)
				{
					_LxStatusGalralioPedido = value;
				}
			}
		}
		#endregion LxStatusGalralioPedido
		#region LxStatusGalralioPedidoValues
		/// <summary>
		/// Método para obter os valores do dominio Tipo de Status.
		/// </summary>
		/// <returns></returns>
		public Dictionary<string, string> GetLxStatusGalralioPedidoValues()
		{
			// Runs on every read of LxStatusGalralioPedidoName, so the name reflects the domain
			// values at read time, not at the time the code was set.
			return LX_STATUS_GALRALIO_PEDIDO.GetValues();
		}

		/// <summary>
		/// Cache written by the getter below; being a field, it also travels with [Serializable]
		/// serialization, but its value is recomputed on each read.
		/// </summary>
		private string _lxStatusGalralioPedidoName;
		/// <summary>Tipo de Status</summary>
		[DataMember(IsRequired= false, Name = "LxStatusGalralioPedidoName", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(false)]
		[Display(
			Name = "Tipo de Status", 
			Description = "", 
			Order = 0, 
			AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxStatusGalralioPedidoName
		{
			get
			{
				// When IsNull reports the code as null, the name is reset to empty without
				// consulting the domain dictionary.
				if (LxStatusGalralioPedido.IsNull())
				{
					_lxStatusGalralioPedidoName = String.Empty;
					return _lxStatusGalralioPedidoName;
				}

				// The dictionary is keyed by the code's decimal text: code 12 looks up "12", and a
				// code that is not a key yields an empty name instead of an exception.
				string selectedKey = LxStatusGalralioPedido.ToString();
				var values = GetLxStatusGalralioPedidoValues();

				string lxStatusGalralioPedidoName = (values.ContainsKey(selectedKey)) ? values[selectedKey] : string.Empty;
				// The comparison only skips rewriting an equal string; on both branches the field
				// ends up holding the freshly computed name.
				if (lxStatusGalralioPedidoName != _lxStatusGalralioPedidoName)
					_lxStatusGalralioPedidoName = lxStatusGalralioPedidoName;
				
				return _lxStatusGalralioPedidoName;
			}
			// A value set here lasts only until the next read, because both paths of the getter
			// overwrite the field, so a deserialized name is replaced by the lookup result.
			set
			{
				_lxStatusGalralioPedidoName = value;
			}
		}
		#endregion LxStatusGalralioPedidoValues
		#endregion Properties
	}
}
