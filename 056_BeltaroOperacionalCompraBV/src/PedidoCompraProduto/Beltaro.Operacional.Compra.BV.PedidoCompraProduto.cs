/*
 * Defines three serializable lookup records and three attribute classes that gate update, insert
 * and delete of PedidoCompraProduto orders. The records are property bags: every setter stores the
 * incoming value, and the only derived member is LxStatusName, which each read rebuilds from
 * LxStatus through the LX_STATUS_ARTIGO domain dictionary. Their attributes serve several
 * consumers at once: DataContract and XmlSerializer shape the wire form, DataAnnotations supply
 * display order, length limits and the key, and FunctionalPoint strings bind each class and
 * property to entity and column paths. Each authorization attribute resolves a
 * PedidoCompraProdutoDomainService, allows the call when that service is secure, and otherwise
 * passes the operation type, a fixed resource key and request headers to the shared
 * ValidateAuthorization.
 */
namespace Beltaro.Operacional.Compra.BV.PedidoCompraProduto
{
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
	using System.Runtime.Serialization;


    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// Lookup record for a payment condition, keyed by IdCondicaoPagamento as the class-level
    /// Entities entry and the Key attribute below both state. Only CodigoCondPagto and
    /// DescCondicaoPgto set AutoGenerateField=true. The other properties still serialize, but
    /// generated displays that honour that flag skip them.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=false)]
	[FunctionalPoint("ClassDescription[];DisplayName[Condição de Pagamento];Height[0];Width[0];Entities[LNF_CONDICAO_PAGAMENTO:IdCondicaoPagamento];EdmEntityName[LNF_CONDICAO_PAGAMENTO]")]
	public class LookUpLnfCondicaoPagamentoItem
	{
		/// <summary>
		/// Nullable ints in these records use XmlElement rather than XmlAttribute because
		/// XmlSerializer cannot write a Nullable&lt;T&gt; as an attribute. A null IdFilialPfj
		/// serializes as an element or is left out; it does not become an attribute value.
		/// </summary>
		private int? _IdFilialPfj;
		[DataMember]
		[System.Xml.Serialization.XmlElement]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Loja", Description="", Order=0, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[0]")]
		public int? IdFilialPfj
		{
			get
			{
				return this._IdFilialPfj;
			}
					set
			{
			// Assigning only when the value differs has the same effect as assigning
			// unconditionally, since the setter does nothing else. A null-to-5 change compares as
			// different through the lifted != and is stored. The same pattern repeats in every
			// plain setter in this document.
			if(this._IdFilialPfj != value)
				this._IdFilialPfj = value;
					}
		}

		private int? _IdLoja;
		[DataMember]
		[System.Xml.Serialization.XmlElement]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Loja", Description="", Order=1, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[0]")]
		public int? IdLoja
		{
			get
			{
				return this._IdLoja;
			}
					set
			{
			if(this._IdLoja != value)
				this._IdLoja = value;
					}
		}

		private int? _IdFornecedor;
		[DataMember]
		[System.Xml.Serialization.XmlElement]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Fornecedor", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[0]")]
		public int? IdFornecedor
		{
			get
			{
				return this._IdFornecedor;
			}
					set
			{
			if(this._IdFornecedor != value)
				this._IdFornecedor = value;
					}
		}

		private int? _IdGpecon;
		[DataMember]
		[System.Xml.Serialization.XmlElement]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Id Gpecon", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[0]")]
		public int? IdGpecon
		{
			get
			{
				return this._IdGpecon;
			}
					set
			{
			if(this._IdGpecon != value)
				this._IdGpecon = value;
					}
		}

		/// <summary>
		/// Strings may be XmlAttribute because they are reference types. StringLength(10) is a
		/// DataAnnotations rule, so it applies only where a validator checks it; the setter itself
		/// accepts any length, including null.
		/// </summary>
		private string _CodigoCondPagto;
		[DataMember]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Código da Condição de Pagamento", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.StringLength(10)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO]")]
		public string CodigoCondPagto
		{
			get
			{
				return this._CodigoCondPagto;
			}
					set
			{
			if(this._CodigoCondPagto != value)
				this._CodigoCondPagto = value;
					}
		}

		/// <summary>
		/// The 60-character limit here, like the 10 on the code, is not enforced by the setter.
		/// FilterDataKey names the DESC_CONDICAO_PGTO column path, so filtering binds to that
		/// column.
		/// </summary>
		private string _DescCondicaoPgto;
		[DataMember]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Condição de Pagamento", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.StringLength(60)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO]")]
		public string DescCondicaoPgto
		{
			get
			{
				return this._DescCondicaoPgto;
			}
					set
			{
			if(this._DescCondicaoPgto != value)
				this._DescCondicaoPgto = value;
					}
		}

		/// <summary>
		/// Key property of the record. Being a non-nullable int, it reads 0 until assigned, and it
		/// serializes as an XML attribute.
		/// </summary>
		private int _IdCondicaoPagamento;
		[System.ComponentModel.DataAnnotations.Key]
		[DataMember]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Id Condicao Pagamento", Description="", Order=6, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO]")]
		public int IdCondicaoPagamento
		{
			get
			{
				return this._IdCondicaoPagamento;
			}
					set
			{
			if(this._IdCondicaoPagamento != value)
				this._IdCondicaoPagamento = value;
					}
		}

		/// <summary>
		/// IdSku is nullable and carries FilterDataKey[0] like the first four properties, so unlike
		/// the code, description and key it names no LNF_CONDICAO_PAGAMENTO column path.
		/// </summary>
		private int? _IdSku;
		[DataMember]
		[System.Xml.Serialization.XmlElement]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Sku Produto", Description="", Order=7, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[0]")]
		public int? IdSku
		{
			get
			{
				return this._IdSku;
			}
					set
			{
			if(this._IdSku != value)
				this._IdSku = value;
					}
		}

	}

    /// <summary>
    /// SKU lookup record keyed by IdSku. Several FilterDataKey paths go through PRD_ARTIGO and
    /// PRD_STATUS, so those properties bind to columns of related entities rather than
    /// PRD_SKU_PRODUTO itself. LxStatusName is the one computed member.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=false)]
	[FunctionalPoint("ClassDescription[Look Up PRD_SKU_PRODUTO];DisplayName[Produto];Height[0];Width[0];Entities[PRD_SKU_PRODUTO:IdSku];EdmEntityName[PRD_SKU_PRODUTO]")]
	public class LookUpPrdSkuProdutoItemDigitacao
	{
		private string _CodSku;
		[DataMember]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Produto", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.StringLength(25)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.COD_SKU]")]
		public string CodSku
		{
			get
			{
				return this._CodSku;
			}
					set
			{
			if(this._CodSku != value)
				this._CodSku = value;
					}
		}

		private string _DescSku;
		[DataMember]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="SKU", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.StringLength(120)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.DESC_SKU]")]
		public string DescSku
		{
			get
			{
				return this._DescSku;
			}
					set
			{
			if(this._DescSku != value)
				this._DescSku = value;
					}
		}

		/// <summary>
		/// Filter path PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO binds this value to the article row
		/// linked to the SKU. As a non-nullable int it defaults to 0.
		/// </summary>
		private int _IdArtigo;
		[DataMember]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Id Artigo", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO]")]
		public int IdArtigo
		{
			get
			{
				return this._IdArtigo;
			}
					set
			{
			if(this._IdArtigo != value)
				this._IdArtigo = value;
					}
		}

		private int _IdSku;
		[System.ComponentModel.DataAnnotations.Key]
		[DataMember]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Id Sku", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.ID_SKU]")]
		public int IdSku
		{
			get
			{
				return this._IdSku;
			}
					set
			{
			if(this._IdSku != value)
				this._IdSku = value;
					}
		}

		/// <summary>
		/// Declared as short, which matches the width of the bound ID_STATUS column path. A
		/// different numeric type here would change the serialized attribute's type.
		/// </summary>
		private short _IdStatus;
		[DataMember]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Id Status", Description="", Order=4, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_STATUS.ID_STATUS]")]
		public short IdStatus
		{
			get
			{
				return this._IdStatus;
			}
					set
			{
			if(this._IdStatus != value)
				this._IdStatus = value;
					}
		}

		/// <summary>
		/// Bound through PRD_ARTIGO, so it reflects the article's INATIVO flag. It uses ObjectClass
		/// CheckBox and defaults to false when not set.
		/// </summary>
		private bool _Inativo;
		[DataMember]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Inativo", Description="", Order=5, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.INATIVO]")]
		public bool Inativo
		{
			get
			{
				return this._Inativo;
			}
					set
			{
			if(this._Inativo != value)
				this._Inativo = value;
					}
		}

		private bool _IndicaSkuCompra;
		[DataMember]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Indica Sku Compra", Description="", Order=6, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[PRD_SKU_PRODUTO.INDICA_SKU_COMPRA]")]
		public bool IndicaSkuCompra
		{
			get
			{
				return this._IndicaSkuCompra;
			}
					set
			{
			if(this._IndicaSkuCompra != value)
				this._IndicaSkuCompra = value;
					}
		}

		/// <summary>
		/// Raw status code whose decimal text is the key used by LxStatusName. A byte holds 0 to
		/// 255, so keys range from "0" to "255".
		/// </summary>
		private byte _LxStatus;
		[DataMember]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Lx Status", Description="", Order=7, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_STATUS.LX_STATUS]")]
		public byte LxStatus
		{
			get
			{
				return this._LxStatus;
			}
					set
			{
			if(this._LxStatus != value)
				this._LxStatus = value;
					}
		}

		/// <summary>
		/// Holds the last name LxStatusName computed or received. It is read only through that
		/// property, and each get overwrites it before returning.
		/// </summary>
		private string _lxStatusName;
	    public System.Collections.Generic.Dictionary<string, string> GetLxStatusValues() 
        { 
        	// Returns whatever LX_STATUS_ARTIGO.GetValues yields. LxStatusName calls this on every
        	// read, so later changes to that dictionary show up on the next read.
        	return Beltaro.Operacional.Compra.BV.Domains.LX_STATUS_ARTIGO.GetValues();
        }
		/// <summary>
		/// Display-only member: Editable(false), Order=0 and AutoGenerateField=true. It serializes
		/// under the explicit name LxStatusName and is marked not required, with its default value
		/// emitted.
		/// </summary>
		[DataMember(EmitDefaultValue=true, IsRequired=false, Name="LxStatusName")]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(false)]
		[System.ComponentModel.DataAnnotations.Display(Name="Lx Status", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		public string LxStatusName
		{
			get
			{
			// If the IsNull check reports true for LxStatus, the name becomes empty. Otherwise the
			// code is looked up. In both cases the backing field is overwritten before return.
			if (LxStatus.IsNull())
				this._lxStatusName = string.Empty;
			else
			{
				// Example: LxStatus 3 gives key "3". The byte's ToString output is matched against
				// the dictionary keys as plain text.
				string key = this.LxStatus.ToString();
				System.Collections.Generic.Dictionary<string, string> values = GetLxStatusValues();
				// A code with no entry produces string.Empty rather than an exception. If key "3"
				// is absent, the name is "" even though LxStatus is 3.
				string value = (values.ContainsKey(key))? values[key] : string.Empty;
				// The comparison only skips a redundant store. Afterwards the field equals value
				// either way.
				if (value != this._lxStatusName)
				    this._lxStatusName = value;
			    }
			return this._lxStatusName;
			}
			set
			{
				// A value written here, for example by a deserializer, is kept only until the next
				// get, which recomputes the name from LxStatus.
				this._lxStatusName = value;
			}
        }

		/// <summary>
		/// Nullable decimal, so it uses XmlElement. Null means no minimum was supplied. Nothing
		/// here checks its value against QtdeMultiploCompra.
		/// </summary>
		private decimal? _QtdeMinCompra;
		[DataMember]
		[System.Xml.Serialization.XmlElement]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Qtde Min Compra", Description="", Order=8, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.QTDE_MIN_COMPRA]")]
		public decimal? QtdeMinCompra
		{
			get
			{
				return this._QtdeMinCompra;
			}
					set
			{
			if(this._QtdeMinCompra != value)
				this._QtdeMinCompra = value;
					}
		}

		/// <summary>
		/// Bound to QTDE_MULTIPLO_COMPRA. Null and zero are both accepted as-is, because the setter
		/// applies no rule.
		/// </summary>
		private decimal? _QtdeMultiploCompra;
		[DataMember]
		[System.Xml.Serialization.XmlElement]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Qtde Multiplo Compra", Description="", Order=9, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.QTDE_MULTIPLO_COMPRA]")]
		public decimal? QtdeMultiploCompra
		{
			get
			{
				return this._QtdeMultiploCompra;
			}
					set
			{
			if(this._QtdeMultiploCompra != value)
				this._QtdeMultiploCompra = value;
					}
		}

	}

    /// <summary>
    /// Same shape, attributes and key as LookUpLnfCondicaoPagamentoItem. CodigoCondPagto's display
    /// name is the one visible difference, so a change to either class may need to be mirrored in
    /// the other.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=false)]
	[FunctionalPoint("ClassDescription[];DisplayName[Condição de Pagamento];Height[0];Width[0];Entities[LNF_CONDICAO_PAGAMENTO:IdCondicaoPagamento];EdmEntityName[LNF_CONDICAO_PAGAMENTO]")]
	public class LookUpLnfCondicaoPagamentoItemDigitacao
	{
		private int? _IdFilialPfj;
		[DataMember]
		[System.Xml.Serialization.XmlElement]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Loja", Description="", Order=0, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[0]")]
		public int? IdFilialPfj
		{
			get
			{
				return this._IdFilialPfj;
			}
					set
			{
			if(this._IdFilialPfj != value)
				this._IdFilialPfj = value;
					}
		}

		private int? _IdLoja;
		[DataMember]
		[System.Xml.Serialization.XmlElement]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Loja", Description="", Order=1, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[0]")]
		public int? IdLoja
		{
			get
			{
				return this._IdLoja;
			}
					set
			{
			if(this._IdLoja != value)
				this._IdLoja = value;
					}
		}

		private int? _IdFornecedor;
		[DataMember]
		[System.Xml.Serialization.XmlElement]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Fornecedor", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[0]")]
		public int? IdFornecedor
		{
			get
			{
				return this._IdFornecedor;
			}
					set
			{
			if(this._IdFornecedor != value)
				this._IdFornecedor = value;
					}
		}

		private int? _IdGpecon;
		[DataMember]
		[System.Xml.Serialization.XmlElement]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Id Gpecon", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[0]")]
		public int? IdGpecon
		{
			get
			{
				return this._IdGpecon;
			}
					set
			{
			if(this._IdGpecon != value)
				this._IdGpecon = value;
					}
		}

		/// <summary>
		/// Display name here is "Codigo Cond Pagto", while the sibling class uses a fuller label
		/// for the same field. The binding, length and order are identical.
		/// </summary>
		private string _CodigoCondPagto;
		[DataMember]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Codigo Cond Pagto", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.StringLength(10)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO]")]
		public string CodigoCondPagto
		{
			get
			{
				return this._CodigoCondPagto;
			}
					set
			{
			if(this._CodigoCondPagto != value)
				this._CodigoCondPagto = value;
					}
		}

		private string _DescCondicaoPgto;
		[DataMember]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Condição de Pagamento", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.StringLength(60)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO]")]
		public string DescCondicaoPgto
		{
			get
			{
				return this._DescCondicaoPgto;
			}
					set
			{
			if(this._DescCondicaoPgto != value)
				this._DescCondicaoPgto = value;
					}
		}

		/// <summary>
		/// Key property, matching the class's Entities entry. Non-nullable, so 0 until assigned.
		/// </summary>
		private int _IdCondicaoPagamento;
		[System.ComponentModel.DataAnnotations.Key]
		[DataMember]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Id Condicao Pagamento", Description="", Order=6, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO]")]
		public int IdCondicaoPagamento
		{
			get
			{
				return this._IdCondicaoPagamento;
			}
					set
			{
			if(this._IdCondicaoPagamento != value)
				this._IdCondicaoPagamento = value;
					}
		}

		private int? _IdSku;
		[DataMember]
		[System.Xml.Serialization.XmlElement]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Sku Produto", Description="", Order=7, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[0]")]
		public int? IdSku
		{
			get
			{
				return this._IdSku;
			}
					set
			{
			if(this._IdSku != value)
				this._IdSku = value;
					}
		}

	}

}

namespace Beltaro.Operacional.Compra.BV.PedidoCompraProduto
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using Beltaro.Tools;

	/// <summary>
	/// Decides whether GalralioPedido purchase orders may be updated. If the resolved domain service
	/// reports IsSecure, the call is allowed without any further check. Otherwise the central
	/// ValidateAuthorization makes the decision.
	/// </summary>
	public class MapaPedidoCompraProdutoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Set only by Authorize and read when IsAuthorized gets a null context. It stays set after
		/// the call until the next Authorize on the same attribute instance.
		/// </summary>
		private PedidoCompraProdutoDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service comes from this check's own context; without a context (as from
			// Authorize) the one Authorize stored is used.
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(PedidoCompraProdutoDomainService)) as PedidoCompraProdutoDomainService;
			// The null check comes first, so a missing or wrongly typed service never reaches
			// IsSecure. A service whose IsSecure is false falls through to the central check like
			// a missing one.
			if(domainService != null && domainService.IsSecure)
			{
				return AuthorizationResult.Allowed;
			}
			// Header source follows the service: with no resolved service the headers come from
			// ServiceHelper.GetHttpHeaders(), otherwise from domainService.Headers. The resource
			// key string is fixed and shared by all three attributes; only AuthorizationType
			// differs.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedido", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

	
		/// <summary>
		/// Runs the check from code instead of through the attribute pipeline. Passing a
		/// service whose IsSecure is true returns Allowed.
		/// </summary>
		public AuthorizationResult Authorize(PedidoCompraProdutoDomainService domainService = null)
		{
		    _domainService = domainService;
		    return IsAuthorized(null, null);
	    }

	}
	/// <summary>
	/// Insert counterpart of the update check. Service resolution, the IsSecure shortcut and the
	/// header choice are the same, and it passes AuthorizationType.Insert.
	/// </summary>
	public class MapaPedidoCompraProdutoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private PedidoCompraProdutoDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The `as` cast yields null when the context returns no service or a different type.
			// Execution then skips IsSecure and uses ServiceHelper headers.
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(PedidoCompraProdutoDomainService)) as PedidoCompraProdutoDomainService;
			if(domainService != null && domainService.IsSecure)
			{
				return AuthorizationResult.Allowed;
			}
			// Same resource key as the update and delete checks, so one permission entry is
			// checked for all three operations, differing only by type.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedido", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

	
		/// <summary>
		/// Stores the argument and then calls IsAuthorized with a null context, so the stored
		/// service is the one checked. Calling it with no argument clears any earlier stored
		/// service.
		/// </summary>
		public AuthorizationResult Authorize(PedidoCompraProdutoDomainService domainService = null)
		{
		    _domainService = domainService;
		    return IsAuthorized(null, null);
	    }

	}
	/// <summary>
	/// Delete counterpart, identical in flow to the insert and update checks apart from passing
	/// AuthorizationType.Delete.
	/// </summary>
	public class MapaPedidoCompraProdutoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private PedidoCompraProdutoDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(PedidoCompraProdutoDomainService)) as PedidoCompraProdutoDomainService;
			if(domainService != null && domainService.IsSecure)
			{
				return AuthorizationResult.Allowed;
			}
			// A secure service returns Allowed before this line, so ValidateAuthorization runs
			// only for a missing service or one with IsSecure false.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedido", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

	
		/// <summary>
		/// The store-then-check order matters: IsAuthorized reads _domainService only because the
		/// context is null. A direct call to IsAuthorized without Authorize would use whatever
		/// service was stored last.
		/// </summary>
		public AuthorizationResult Authorize(PedidoCompraProdutoDomainService domainService = null)
		{
		    _domainService = domainService;
		    return IsAuthorized(null, null);
	    }

	}
}
