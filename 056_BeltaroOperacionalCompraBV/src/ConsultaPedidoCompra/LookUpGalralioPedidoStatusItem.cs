/*
 * Carries one row of the GALRALIO_PEDIDO_STATUS lookup as a serializable object, with
 * IdPedidoStatus as its key and plain properties for the description, three flags and a
 * status-type code. The only logic is in LxStatusGalralioPedidoName. Each read turns
 * LxStatusGalralioPedido into a string, looks it up in the dictionary that
 * GetLxStatusGalralioPedidoValues returns from the LX_STATUS_GALRALIO_PEDIDO domain, and stores
 * the result in _lxStatusGalralioPedidoName before returning it. Every other setter just stores
 * its value, and no property raises change notifications.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.ComponentModel;
using Beltaro.Tools;
using Beltaro.Operacional.Compra.BV.Domains;

namespace Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra
{
	///<summary>
	///Represents an entity(runtime, design and test time) in the BusinessObjects.
	///</summary>
	[Serializable]
	[System.Runtime.Serialization.DataContractAttribute(IsReference=false)]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up GALRALIO_PEDIDO_STATUS];DisplayName[Status do Item do Pedido];Height[0];Width[0];Entities[GALRALIO_PEDIDO_STATUS:IdPedidoStatus];EdmEntityName[GALRALIO_PEDIDO_STATUS]")]
	public class LookUpGalralioPedidoStatusItem
	{
		
		#region Attributes
		/// <summary>
		/// Status description; StringLength(40) on DescStatus is metadata for validators, and the
		/// setter itself accepts longer strings.
		/// </summary>
		private string _DescStatus;
		/// <summary>
		/// Key of the lookup, marked with Key on IdPedidoStatus; it reads 0 until set.
		/// </summary>
		private int _IdPedidoStatus;
		private bool _InativoStatus;
		private bool _IndicaStatusItem;
		private bool _IndicaStatusPedido;
		/// <summary>
		/// Domain code that LxStatusGalralioPedidoName translates; it reads 0 until set, and a name
		/// is found only if the domain dictionary has the code's string form as a key.
		/// </summary>
		private int _LxStatusGalralioPedido;
		/// <summary>
		/// Holds the name last computed by the LxStatusGalralioPedidoName getter.
		/// </summary>
		private string _lxStatusGalralioPedidoName;
		#endregion
		#region EntityAttributes
		[System.Runtime.Serialization.DataMemberAttribute]
		[System.Xml.Serialization.XmlAttribute]
		[Display(Order=0, Name="Status")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[StringLength(40)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GALRALIO_PEDIDO_STATUS.DESC_STATUS]")]		
		public string DescStatus
		{
			get
			{
				return _DescStatus;
			}
			set 
			{ 
				// Assigns only when the value differs; since nothing else happens in the setter,
				// the result is the same as a plain assignment.
				if(_DescStatus != value)
				{
					_DescStatus = value;
				}
			}
		}
		#endregion
	
		#region KeyAttributes
		[System.Runtime.Serialization.DataMemberAttribute]
		[Key()]
		[System.Xml.Serialization.XmlAttribute]
		[Display(Order=1, Name="Código do Status", AutoGenerateField=false)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GALRALIO_PEDIDO_STATUS.ID_PEDIDO_STATUS]")]		
		public int IdPedidoStatus
		{
			get
			{
				return _IdPedidoStatus;
			}
			set 
			{ 
				if(_IdPedidoStatus != value)
				{
					_IdPedidoStatus = value;
				}
			}
		}
		#endregion
	
		#region EntityAttributes
		[System.Runtime.Serialization.DataMemberAttribute]
		[System.Xml.Serialization.XmlAttribute]
		[Display(Order=2, Name="Inativo", AutoGenerateField=false)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[GALRALIO_PEDIDO_STATUS.INATIVO]")]		
		public bool InativoStatus
		{
			get
			{
				return _InativoStatus;
			}
			set 
			{ 
				if(_InativoStatus != value)
				{
					_InativoStatus = value;
				}
			}
		}
		#endregion
	
		#region EntityAttributes
		[System.Runtime.Serialization.DataMemberAttribute]
		[System.Xml.Serialization.XmlAttribute]
		[Display(Order=3, Name="Indica Status Item", AutoGenerateField=false)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[GALRALIO_PEDIDO_STATUS.INDICA_STATUS_ITEM]")]		
		public bool IndicaStatusItem
		{
			get
			{
				return _IndicaStatusItem;
			}
			set 
			{ 
				if(_IndicaStatusItem != value)
				{
					_IndicaStatusItem = value;
				}
			}
		}
		#endregion
	
		#region EntityAttributes
		[System.Runtime.Serialization.DataMemberAttribute]
		[System.Xml.Serialization.XmlAttribute]
		[Display(Order=4, Name="Indica Status Pedido", AutoGenerateField=false)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[GALRALIO_PEDIDO_STATUS.INDICA_STATUS_PEDIDO]")]		
		public bool IndicaStatusPedido
		{
			get
			{
				return _IndicaStatusPedido;
			}
			set 
			{ 
				if(_IndicaStatusPedido != value)
				{
					_IndicaStatusPedido = value;
				}
			}
		}
		#endregion
	
		#region EntityAttributes
		[System.Runtime.Serialization.DataMemberAttribute]
		[System.Xml.Serialization.XmlAttribute]
		[Display(Order=5, Name="Tipo de Status")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[GALRALIO_PEDIDO_STATUS.LX_STATUS_GALRALIO_PEDIDO]")]		
		public int LxStatusGalralioPedido
		{
			get
			{
				return _LxStatusGalralioPedido;
			}
			set 
			{ 
				// Changing the code here is enough to change LxStatusGalralioPedidoName, because
				// that getter reads this property on every call and nothing has to be cleared.
				if(_LxStatusGalralioPedido != value)
				{
					_LxStatusGalralioPedido = value;
				}
			}
		}
		/// <summary>
		/// Maps each code of the LX_STATUS_GALRALIO_PEDIDO domain, as a string, to its readable name;
		/// LxStatusGalralioPedidoName calls this on every get.
		/// </summary>
		public Dictionary<string, string> GetLxStatusGalralioPedidoValues()
		{
			// Delegates to the domain type on each call; this class keeps no reference to the
			// dictionary.
			return LX_STATUS_GALRALIO_PEDIDO.GetValues();
		}
		#endregion
	
		#region DescriptionAttributes
		/// <summary>
		/// Derived from LxStatusGalralioPedido for display. It shares display order 0 with DescStatus
		/// and is excluded from filters. EmitDefaultValue keeps it in the serialized payload even
		/// when it is empty.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = false, Name = "LxStatusGalralioPedidoName", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[Display(Order=0, AutoGenerateField = true, Name="Tipo de Status")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(false)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]		
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		public string LxStatusGalralioPedidoName
		{
			// Every read recomputes the name from LxStatusGalralioPedido. A value passed to the setter,
			// for example during deserialization, is therefore never returned.
			get
			{
				// IsNull comes from Beltaro.Tools; when it treats the code as null, the name is
				// reset to empty.
				if (LxStatusGalralioPedido.IsNull())
				{
					_lxStatusGalralioPedidoName = string.Empty;
				}
				else
				{
					// The lookup key is the code's decimal text, so code 2 looks up the entry "2".
					string chave = LxStatusGalralioPedido.ToString();
					// Fetched on every read of the name, so the cost of GetValues is paid per get.
					Dictionary<string, string> dict = this.GetLxStatusGalralioPedidoValues();
					// A code absent from the dictionary gives an empty name instead of an
					// exception; if the dictionary holds only "1" and "2", code 7 yields "".
					var value = dict.ContainsKey(chave) ? dict[chave] : string.Empty;
					// Writing only on change has the same effect as always writing, because the
					// field is returned right after.
					if (value != _lxStatusGalralioPedidoName)
						_lxStatusGalralioPedidoName = value;
				}
				// Returns the field just written, so the result always matches the code as it is
				// at the moment of the read.
				return _lxStatusGalralioPedidoName;
			}
			set
			{
				_lxStatusGalralioPedidoName = value;
			}
		}
		#endregion
		
	}
}
