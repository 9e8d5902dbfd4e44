/*
 * Describes one SKU for lookup: its code and description, the owning article id, article-level
 * status values and inactive flag, a purchase flag, and optional minimum and multiple purchase
 * quantities. Most properties are stored values carrying serialization, length and display
 * metadata. The FilterDataKey paths show that IdStatus, Inativo and LxStatus are read through
 * PRD_ARTIGO and PRD_STATUS, not from the SKU row itself. LxStatusName converts LxStatus to text
 * through LX_STATUS_ARTIGO.GetValues(), keyed by the code's decimal string, and gives empty text
 * when nothing matches.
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
	/// <summary>Classe de transferência para a PRD_SKU_PRODUTO.</summary>
	[Serializable]
	[DataContract(IsReference = false)]
	[FunctionalPoint("ClassDescription[Look Up PRD_SKU_PRODUTO];DisplayName[Produto];Height[0];Width[0];Entities[PRD_SKU_PRODUTO:IdSku];EdmEntityName[PRD_SKU_PRODUTO]")]
	public class LookUpPrdSkuProdutoItem
	{
		#region Constructors

		#endregion Constructors


		#region Fields
		
		/// <summary>
		/// No constructor is declared; strings start null, numbers at 0, flags false and the two
		/// nullable quantities null.
		/// </summary>
		private string _CodSku;
		private string _DescSku;
		private int _IdArtigo;
		private int _IdSku;
		/// <summary>
		/// _IdStatus is a short and _LxStatus a byte; they are stored separately and nothing in
		/// this class ties one to the other.
		/// </summary>
		private short _IdStatus;
		private bool _Inativo;
		private bool _IndicaSkuCompra;
		private byte _LxStatus;
		/// <summary>
		/// Both purchase quantities are nullable, so null stays distinct from 0 here.
		/// </summary>
		private decimal? _QtdeMinCompra;
		private decimal? _QtdeMultiploCompra;

		#endregion Fields
		
		#region Properties
		#region CodSku
		
		/// <summary>Código do SKU</summary>
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(
			Name = "Código do SKU", 
			Description = "", 
			Order = 0, 
			AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.COD_SKU]")]
		[StringLength(25)]
		public string CodSku
		{
			// StringLength(25) is validation metadata only; the setter does not trim or reject
			// longer codes.
			get
			{
				return _CodSku;
			}
			// Stores the value only when it differs; no event or side effect follows, and every
			// other setter here does the same.
			set
			{
				if (_CodSku != value)
				{
					_CodSku = value;
				}
			}
		}
		#endregion CodSku
		#region DescSku
		
		/// <summary>Descrição</summary>
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(
			Name = "SKU", 
			Description = "", 
			Order = 1, 
			AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.DESC_SKU]")]
		[StringLength(120)]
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
		#endregion DescSku
		#region IdArtigo
		
		/// <summary>Identificador do relacionamento PRD_ARTIGO x PRD_SKU_PRODUTO (pertence a)</summary>
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(
			Name = "Id Artigo", 
			Description = "", 
			Order = 2, 
			AutoGenerateField = false)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO]")]
		public int IdArtigo
		{
			// IdArtigo is filtered through the PRD_ARTIGO join and is not marked [Key]; it links
			// the SKU to its article.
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
		#endregion IdArtigo
		#region IdSku
		
		/// <summary>Id da PRD_SKU_PRODUTO</summary>
		[DataMember]
		[Key]
		[XmlAttribute]
		[Editable(true)]
		[Display(
			Name = "Id Sku", 
			Description = "", 
			Order = 3, 
			AutoGenerateField = false)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.ID_SKU]")]
		public int IdSku
		{
			// IdSku alone carries [Key], which matches the Entities entry IdSku in the class
			// attribute.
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
		#endregion IdSku
		#region IdStatus
		
		/// <summary>Chave do status deste artigo.</summary>
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(
			Name = "Id Status", 
			Description = "", 
			Order = 4, 
			AutoGenerateField = false)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_STATUS.ID_STATUS]")]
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
		#endregion IdStatus
		#region Inativo
		
		/// <summary>Artigo está inativo ou não.</summary>
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(
			Name = "Inativo", 
			Description = "", 
			Order = 5, 
			AutoGenerateField = false)]
		[FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.INATIVO]")]
		public bool Inativo
		{
			// Inativo reflects the article's INATIVO column through the PRD_ARTIGO path, not a
			// flag stored on the SKU.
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
		#endregion Inativo
		#region IndicaSkuCompra
		
		/// <summary>Indica Sku Compra</summary>
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(
			Name = "Indica Sku Compra", 
			Description = "", 
			Order = 6, 
			AutoGenerateField = false)]
		[FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[PRD_SKU_PRODUTO.INDICA_SKU_COMPRA]")]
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
		#endregion IndicaSkuCompra
		#region LxStatus
		
		/// <summary>Tipo de Status do Artigo</summary>
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(
			Name = "Lx Status", 
			Description = "", 
			Order = 7, 
			AutoGenerateField = false)]
		[FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_STATUS.LX_STATUS]")]
		public byte LxStatus
		{
			// The byte range 0 to 255 bounds which keys of the status domain can ever match in
			// LxStatusName.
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
		#endregion LxStatus
		#region QtdeMinCompra
		
		/// <summary>Quantidade mínima de compra deste artigo na empresa em questâo.</summary>
		[DataMember]
		[XmlElement]
		[Editable(true)]
		[Display(
			Name = "Qtde Min Compra", 
			Description = "", 
			Order = 8, 
			AutoGenerateField = false)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.QTDE_MIN_COMPRA]")]
		public decimal? QtdeMinCompra
		{
			// XmlElement is used instead of XmlAttribute because XmlSerializer cannot write a
			// nullable value type as an attribute.
			get
			{
				return _QtdeMinCompra;
			}
			// The lifted != on decimal? treats two nulls as equal and compares numbers by value,
			// so assigning 5.00 over 5.0 stores nothing and keeps the original scale.
			set
			{
				if (_QtdeMinCompra != value)
				{
					_QtdeMinCompra = value;
				}
			}
		}
		#endregion QtdeMinCompra
		#region QtdeMultiploCompra
		
		/// <summary>Quantidade múltipla de compra deste artigo na empresa em questão.</summary>
		[DataMember]
		[XmlElement]
		[Editable(true)]
		[Display(
			Name = "Qtde Multiplo Compra", 
			Description = "", 
			Order = 9, 
			AutoGenerateField = false)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.QTDE_MULTIPLO_COMPRA]")]
		public decimal? QtdeMultiploCompra
		{
			get
			{
				return _QtdeMultiploCompra;
			}
			set
			{
				if (_QtdeMultiploCompra != value)
				{
					_QtdeMultiploCompra = value;
				}
			}
		}
		#endregion QtdeMultiploCompra
		#region LxStatusValues
		/// <summary>
		/// Método para obter os valores do dominio Tipo de Status do Artigo.
		/// </summary>
		/// <returns></returns>
		public Dictionary<string, string> GetLxStatusValues()
		{
			// Queried on every read of LxStatusName, so the returned text follows the domain
			// values at the moment of reading.
			return LX_STATUS_ARTIGO.GetValues();
		}

		/// <summary>
		/// Holds the last computed name; it is replaced on every read of LxStatusName.
		/// </summary>
		private string _lxStatusName;
		/// <summary>Tipo de Status do Artigo</summary>
		[DataMember(IsRequired= false, Name = "LxStatusName", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(false)]
		[Display(
			Name = "Lx Status", 
			Description = "", 
			Order = 0, 
			AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxStatusName
		{
			get
			{
				// When IsNull reports LxStatus as null, the name is set to empty and the domain
				// lookup is skipped.
				if (LxStatus.IsNull())
				{
					_lxStatusName = String.Empty;
					return _lxStatusName;
				}

				// The key is the decimal text of the byte: status 3 looks up "3", and an absent
				// key gives an empty name.
				string selectedKey = LxStatus.ToString();
				var values = GetLxStatusValues();

				string lxStatusName = (values.ContainsKey(selectedKey)) ? values[selectedKey] : string.Empty;
				// Equal text is not reassigned; in both cases the field ends equal to the computed
				// name.
				if (lxStatusName != _lxStatusName)
					_lxStatusName = lxStatusName;
				
				return _lxStatusName;
			}
			// An assigned name survives only until the next get, which recomputes it from
			// LxStatus.
			set
			{
				_lxStatusName = value;
			}
		}
		#endregion LxStatusValues
		#endregion Properties
	}
}
