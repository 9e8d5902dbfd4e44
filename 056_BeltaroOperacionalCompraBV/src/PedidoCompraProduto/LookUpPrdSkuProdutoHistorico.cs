#pragma warning disable 0169 
using System;
using System.Collections.Generic;
using System.Runtime.Serialization; 
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Operacional.Compra.BV.Domains;

namespace Beltaro.Operacional.Compra.BV.PedidoCompraProduto
{
	/// <summary>
	/// Pontos Funcionais __FP__
	/// </summary>
	[Serializable()]
	[DataContract(IsReference = false)] // Conforme link http://goo.gl/5njOm
	[FunctionalPoint("ClassDescription[Look Up PRD_SKU_PRODUTO];DisplayName[Produto];Height[0];Width[0];Entities[PRD_SKU_PRODUTO:IdSku];EdmEntityName[PRD_SKU_PRODUTO]")]
	public class LookUpPrdSkuProdutoHistorico
	{

		// INICIO - QCU_BASE_METHODS_LOOK_UP 
		#region Variables

		private string _CodSku = null; //Declara a variável CodSku e atribui o valor null a ela caso não tenha sido atribuído.

		private string _DescSku = null; //Declara a variável DescSku e atribui o valor null a ela caso não tenha sido atribuído.

		private int _IdArtigo = 0; //Declara a variável IdArtigo e atribui o valor 0 a ela caso não tenha sido atribuído.

		/// <summary>
		/// This is the SKU lookup's key, per the Key attribute. It defaults to 0, not null, before
		/// a record is loaded.
		/// </summary>
		private int _IdSku = 0; //Declara a variável IdSku e atribui o valor 0 a ela caso não tenha sido atribuído.

		/// <summary>
		/// These are narrow types: IdStatus holds -32768 to 32767 and LxStatus 0 to 255. A wider
		/// code must be range-checked before it is assigned, because an unchecked cast wraps
		/// silently.
		/// </summary>
		private short _IdStatus = 0; //Declara a variável IdStatus e atribui o valor 0 a ela caso não tenha sido atribuído.

		/// <summary>
		/// Inativo and IndicaSkuCompra are plain bools, so a value never set reads as false, the
		/// same as an explicit false.
		/// </summary>
		private bool _Inativo = false; //Declara a variável Inativo e atribui o valor false a ela caso não tenha sido atribuído.

		private bool _IndicaSkuCompra = false; //Declara a variável IndicaSkuCompra e atribui o valor false a ela caso não tenha sido atribuído.

		/// <summary>
		/// Raw article status code. LxStatusName resolves it through LX_STATUS_ARTIGO, a different
		/// domain from the payment-term status.
		/// </summary>
		private byte _LxStatus = 0; //Declara a variável LxStatus e atribui o valor 0 a ela caso não tenha sido atribuído.

		/// <summary>
		/// Nullable so that "no minimum" (null) stays distinct from a minimum of 0.
		/// </summary>
		private Nullable<decimal> _QtdeMinCompra = null; //Declara a variável QtdeMinCompra e atribui o valor null a ela caso não tenha sido atribuído.

		/// <summary>
		/// Cached name that stays null until the first read or set. Every read of LxStatusName
		/// overwrites it.
		/// </summary>
		private string _lxStatusName; //Declara a variável LxStatusName.


		#endregion Variables

		#region Public Properties

		/// <summary>
		/// 
		/// </summary>
		/// <value>The cod sku.</value>
		[DataMember()]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.StringLength(25)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.COD_SKU]")]
		[System.ComponentModel.DataAnnotations.Display(Name = @"Código do SKU", Description = @"", Order = 0, AutoGenerateField = true)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		public string CodSku
		{
			get
			{
				return _CodSku;
			}
			set
			{
				if (_CodSku != value)
				{
	                _CodSku = value;
				}
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <value>The desc sku.</value>
		[DataMember()]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.StringLength(120)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.DESC_SKU]")]
		[System.ComponentModel.DataAnnotations.Display(Name = @"SKU", Description = @"", Order = 1, AutoGenerateField = true)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		public string DescSku
		{
			get
			{
				return _DescSku;
			}
			set
			{
				if (_DescSku != value)
				{
	                _DescSku = value;
				}
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <value>The id artigo.</value>
		[DataMember()]
		[System.Xml.Serialization.XmlAttribute()]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO]")]
		[System.ComponentModel.DataAnnotations.Display(Name = @"Id Artigo", Description = @"", Order = 2, AutoGenerateField = false)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		public int IdArtigo
		{
			get
			{
				return _IdArtigo;
			}
			set
			{
				if (_IdArtigo != value)
				{
	                _IdArtigo = value;
				}
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <value>The id sku.</value>
		[System.ComponentModel.DataAnnotations.Key()]
		[DataMember()]
		[System.Xml.Serialization.XmlAttribute()]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.ID_SKU]")]
		[System.ComponentModel.DataAnnotations.Display(Name = @"Id Sku", Description = @"", Order = 3, AutoGenerateField = false)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		public int IdSku
		{
			get
			{
				return _IdSku;
			}
			set
			{
				if (_IdSku != value)
				{
	                _IdSku = value;
				}
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <value>The id status.</value>
		[DataMember()]
		[System.Xml.Serialization.XmlAttribute()]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_STATUS.ID_STATUS]")]
		[System.ComponentModel.DataAnnotations.Display(Name = @"Id Status", Description = @"", Order = 4, AutoGenerateField = false)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		public short IdStatus
		{
			get
			{
				return _IdStatus;
			}
			set
			{
				if (_IdStatus != value)
				{
	                _IdStatus = value;
				}
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <value>The inativo.</value>
		[DataMember()]
		[System.Xml.Serialization.XmlAttribute()]
		[FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.INATIVO]")]
		[System.ComponentModel.DataAnnotations.Display(Name = @"Inativo", Description = @"", Order = 5, AutoGenerateField = false)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		public bool Inativo
		{
			get
			{
				return _Inativo;
			}
			set
			{
				if (_Inativo != value)
				{
	                _Inativo = value;
				}
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <value>The indica sku compra.</value>
		[DataMember()]
		[System.Xml.Serialization.XmlAttribute()]
		[FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[PRD_SKU_PRODUTO.INDICA_SKU_COMPRA]")]
		[System.ComponentModel.DataAnnotations.Display(Name = @"Indica Sku Compra", Description = @"", Order = 6, AutoGenerateField = false)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		public bool IndicaSkuCompra
		{
			get
			{
				return _IndicaSkuCompra;
			}
			set
			{
				if (_IndicaSkuCompra != value)
				{
	                _IndicaSkuCompra = value;
				}
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <value>The lx status.</value>
		[DataMember()]
		[System.Xml.Serialization.XmlAttribute()]
		[FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_STATUS.LX_STATUS]")]
		[System.ComponentModel.DataAnnotations.Display(Name = @"Lx Status", Description = @"", Order = 7, AutoGenerateField = false)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		public byte LxStatus
		{
			get
			{
				return _LxStatus;
			}
			set
			{
				if (_LxStatus != value)
				{
	                _LxStatus = value;
				}
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <value>The qtde min compra.</value>
		[DataMember()]
		[System.Xml.Serialization.XmlElement()]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.QTDE_MIN_COMPRA]")]
		[System.ComponentModel.DataAnnotations.Display(Name = @"Qtde Min Compra", Description = @"", Order = 8, AutoGenerateField = false)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		public Nullable<decimal> QtdeMinCompra
		{
			get
			{
				return _QtdeMinCompra;
			}
			set
			{
				if (_QtdeMinCompra != value)
				{
	                _QtdeMinCompra = value;
				}
			}
		}

		#endregion

		#region Other Properties

		/// <summary>
		/// Get Lx Status Values
		/// </summary>
		/// <returns>
		/// Domain Values
		/// </returns>
		public Dictionary<string, string> GetLxStatusValues()
		{
	        // Called on each read of LxStatusName. The keys are the text form of the status code.
	        return LX_STATUS_ARTIGO.GetValues();
		}

		/// <summary>
		/// The fixed wire name and EmitDefaultValue keep this member in the contract under this
		/// name, even when it is null.
		/// </summary>
		[DataMember(IsRequired = false, Name = @"LxStatusName", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[System.ComponentModel.DataAnnotations.Display(Name = @"Lx Status", Description = @"", Order = 0, AutoGenerateField = true)]
		[System.ComponentModel.DataAnnotations.Editable(false)]
		public string LxStatusName
		{
			get
			{
	            if (LxStatus.IsNull())
				{
					_lxStatusName = string.Empty;
				}
				else
				{
					// A byte code becomes a key such as "3" for status 3, with no leading zeros,
					// so the domain keys must be plain decimal text.
					var _key = LxStatus.ToString();
					var _value = GetLxStatusValues();
					// A code absent from the domain gives an empty name rather than throwing.
					var _domainValue = _value.ContainsKey(_key) ? _value[_key] : string.Empty;

					// The lookup result always replaces whatever the setter stored, so only
					// LxStatus decides the name shown.
					if (_domainValue != _lxStatusName)
						_lxStatusName = _domainValue;
				}

	            return _lxStatusName;
			}
			set
			{
				_lxStatusName = value;
			}
		}
		#endregion

	} // Final da classe LookUpPrdSkuProdutoHistorico.cs
} // Final do Namespace Beltaro.Operacional.Compra.BV.PedidoCompraProduto
// FIM - QCU_BASE_METHODS_LOOK_UP
