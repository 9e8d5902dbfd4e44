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
	[FunctionalPoint("ClassDescription[];DisplayName[Condição de Pagamento];Height[0];Width[0];Entities[LNF_CONDICAO_PAGAMENTO:IdCondicaoPagamento];EdmEntityName[LNF_CONDICAO_PAGAMENTO]")]
	public class LookUpLnfCondicaoPagamento
	{

		// INICIO - QCU_BASE_METHODS_LOOK_UP 
		#region Variables

		private Nullable<int> _IdFilialPfj = null; //Declara a variável IdFilialPfj e atribui o valor null a ela caso não tenha sido atribuído.

		/// <summary>
		/// Every identifier here except IdCondicaoPagamento is nullable, so null, not 0, marks an
		/// unset store, supplier, group or SKU.
		/// </summary>
		private Nullable<int> _IdLoja = null; //Declara a variável IdLoja e atribui o valor null a ela caso não tenha sido atribuído.

		private Nullable<int> _IdFornecedor = null; //Declara a variável IdFornecedor e atribui o valor null a ela caso não tenha sido atribuído.

		private Nullable<int> _IdGpecon = null; //Declara a variável IdGpecon e atribui o valor null a ela caso não tenha sido atribuído.

		private string _CodigoCondPagto = null; //Declara a variável CodigoCondPagto e atribui o valor null a ela caso não tenha sido atribuído.

		private string _DescCondicaoPgto = null; //Declara a variável DescCondicaoPgto e atribui o valor null a ela caso não tenha sido atribuído.

		/// <summary>
		/// This is the lookup's key, per the Key attribute. Being a plain int, it holds 0, never
		/// null, before a record is loaded.
		/// </summary>
		private int _IdCondicaoPagamento = 0; //Declara a variável IdCondicaoPagamento e atribui o valor 0 a ela caso não tenha sido atribuído.

		private Nullable<int> _IdSku = null; //Declara a variável IdSku e atribui o valor null a ela caso não tenha sido atribuído.

		/// <summary>
		/// Both dates are nullable. The lifted != treats two nulls as equal, so assigning null over
		/// null leaves the field untouched.
		/// </summary>
		private Nullable<DateTime> _DataAtivar = null; //Declara a variável DataAtivar e atribui o valor null a ela caso não tenha sido atribuído.

		private Nullable<DateTime> _DataDesativar = null; //Declara a variável DataDesativar e atribui o valor null a ela caso não tenha sido atribuído.

		/// <summary>
		/// Raw status code. LxCondPagtoStatusName turns it into a readable name through the
		/// LX_COND_PAGTO_STATUS domain.
		/// </summary>
		private int _LxCondPagtoStatus = 0; //Declara a variável LxCondPagtoStatus e atribui o valor 0 a ela caso não tenha sido atribuído.

		private bool _UtilizaEmCompras = false; //Declara a variável UtilizaEmCompras e atribui o valor false a ela caso não tenha sido atribuído.

		/// <summary>
		/// This is a second status code resolved through the same domain as LxCondPagtoStatus. Its
		/// filter key is 0 rather than a table column, and it keeps its own name field.
		/// </summary>
		private int _LxCondPagtoStatusFiltro = 0; //Declara a variável LxCondPagtoStatusFiltro e atribui o valor 0 a ela caso não tenha sido atribuído.

		/// <summary>
		/// The name fields have no initializer, so they stay null until the matching Name getter or
		/// setter runs. After that, every read of the getter overwrites them.
		/// </summary>
		private string _lxCondPagtoStatusName; //Declara a variável LxCondPagtoStatusName.

		private string _lxCondPagtoStatusFiltroName; //Declara a variável LxCondPagtoStatusFiltroName.


		#endregion Variables

		#region Public Properties

		/// <summary>
		/// 
		/// </summary>
		/// <value>The id filial PFJ.</value>
		[DataMember()]
		[System.Xml.Serialization.XmlElement()]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[0]")]
		[System.ComponentModel.DataAnnotations.Display(Name = @"Loja", Description = @"", Order = 0, AutoGenerateField = false)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		public Nullable<int> IdFilialPfj
		{
			get
			{
				return _IdFilialPfj;
			}
			set
			{
				// The inequality check only skips assigning an equal value. No change notification
				// is raised either way, and every setter in these classes follows the same
				// pattern.
				if (_IdFilialPfj != value)
				{
	                _IdFilialPfj = value;
				}
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <value>The id loja.</value>
		[DataMember()]
		[System.Xml.Serialization.XmlElement()]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[0]")]
		[System.ComponentModel.DataAnnotations.Display(Name = @"Loja", Description = @"", Order = 1, AutoGenerateField = false)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		public Nullable<int> IdLoja
		{
			get
			{
				return _IdLoja;
			}
			set
			{
				if (_IdLoja != value)
				{
	                _IdLoja = value;
				}
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <value>The id fornecedor.</value>
		[DataMember()]
		[System.Xml.Serialization.XmlElement()]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[0]")]
		[System.ComponentModel.DataAnnotations.Display(Name = @"Fornecedor", Description = @"", Order = 2, AutoGenerateField = false)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		public Nullable<int> IdFornecedor
		{
			get
			{
				return _IdFornecedor;
			}
			set
			{
				if (_IdFornecedor != value)
				{
	                _IdFornecedor = value;
				}
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <value>The id gpecon.</value>
		[DataMember()]
		[System.Xml.Serialization.XmlElement()]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[0]")]
		[System.ComponentModel.DataAnnotations.Display(Name = @"Id Gpecon", Description = @"", Order = 3, AutoGenerateField = false)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		public Nullable<int> IdGpecon
		{
			get
			{
				return _IdGpecon;
			}
			set
			{
				if (_IdGpecon != value)
				{
	                _IdGpecon = value;
				}
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <value>The codigo cond pagto.</value>
		[DataMember()]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.StringLength(10)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO]")]
		[System.ComponentModel.DataAnnotations.Display(Name = @"Código da Condição de Pagamento", Description = @"", Order = 4, AutoGenerateField = true)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		public string CodigoCondPagto
		{
			get
			{
				return _CodigoCondPagto;
			}
			set
			{
				if (_CodigoCondPagto != value)
				{
	                _CodigoCondPagto = value;
				}
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <value>The desc condicao pgto.</value>
		[DataMember()]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.StringLength(60)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO]")]
		[System.ComponentModel.DataAnnotations.Display(Name = @"Condição de Pagamento", Description = @"", Order = 5, AutoGenerateField = true)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		public string DescCondicaoPgto
		{
			get
			{
				return _DescCondicaoPgto;
			}
			set
			{
				if (_DescCondicaoPgto != value)
				{
	                _DescCondicaoPgto = value;
				}
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <value>The id condicao pagamento.</value>
		[System.ComponentModel.DataAnnotations.Key()]
		[DataMember()]
		[System.Xml.Serialization.XmlAttribute()]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO]")]
		[System.ComponentModel.DataAnnotations.Display(Name = @"Id Condicao Pagamento", Description = @"", Order = 6, AutoGenerateField = false)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		public int IdCondicaoPagamento
		{
			get
			{
				return _IdCondicaoPagamento;
			}
			set
			{
				if (_IdCondicaoPagamento != value)
				{
	                _IdCondicaoPagamento = value;
				}
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <value>The id sku.</value>
		[DataMember()]
		[System.Xml.Serialization.XmlElement()]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[0]")]
		[System.ComponentModel.DataAnnotations.Display(Name = @"Sku Produto", Description = @"", Order = 7, AutoGenerateField = false)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		public Nullable<int> IdSku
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
		/// <value>The data ativar.</value>
		[DataMember()]
		[System.Xml.Serialization.XmlElement()]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.DATA_ATIVAR]")]
		[System.ComponentModel.DataAnnotations.Display(Name = @"Data Ativar", Description = @"", Order = 8, AutoGenerateField = false)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		public Nullable<DateTime> DataAtivar
		{
			get
			{
				return _DataAtivar;
			}
			set
			{
				if (_DataAtivar != value)
				{
	                _DataAtivar = value;
				}
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <value>The data desativar.</value>
		[DataMember()]
		[System.Xml.Serialization.XmlElement()]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.DATA_DESATIVAR]")]
		[System.ComponentModel.DataAnnotations.Display(Name = @"Data Desativar", Description = @"", Order = 9, AutoGenerateField = false)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		public Nullable<DateTime> DataDesativar
		{
			get
			{
				return _DataDesativar;
			}
			set
			{
				if (_DataDesativar != value)
				{
	                _DataDesativar = value;
				}
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <value>The lx cond pagto status.</value>
		[DataMember()]
		[System.Xml.Serialization.XmlAttribute()]
		[FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.LX_COND_PAGTO_STATUS]")]
		[System.ComponentModel.DataAnnotations.Display(Name = @"Lx Cond Pagto Status", Description = @"", Order = 10, AutoGenerateField = false)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		public int LxCondPagtoStatus
		{
			get
			{
				return _LxCondPagtoStatus;
			}
			set
			{
				if (_LxCondPagtoStatus != value)
				{
	                _LxCondPagtoStatus = value;
				}
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <value>The utiliza em compras.</value>
		[DataMember()]
		[System.Xml.Serialization.XmlAttribute()]
		[FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.UTILIZA_EM_COMPRAS]")]
		[System.ComponentModel.DataAnnotations.Display(Name = @"Utiliza Em Compras", Description = @"", Order = 11, AutoGenerateField = false)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		public bool UtilizaEmCompras
		{
			get
			{
				return _UtilizaEmCompras;
			}
			set
			{
				if (_UtilizaEmCompras != value)
				{
	                _UtilizaEmCompras = value;
				}
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <value>The lx cond pagto status filtro.</value>
		[DataMember()]
		[System.Xml.Serialization.XmlAttribute()]
		[FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[0]")]
		[System.ComponentModel.DataAnnotations.Display(Name = @"Lx Cond Pagto Status", Description = @"", Order = 12, AutoGenerateField = false)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		public int LxCondPagtoStatusFiltro
		{
			get
			{
				return _LxCondPagtoStatusFiltro;
			}
			set
			{
				if (_LxCondPagtoStatusFiltro != value)
				{
	                _LxCondPagtoStatusFiltro = value;
				}
			}
		}

		#endregion

		#region Other Properties

		/// <summary>
		/// Get Lx Cond Pagto Status Values
		/// </summary>
		/// <returns>
		/// Domain Values
		/// </returns>
		public Dictionary<string, string> GetLxCondPagtoStatusValues()
		{
	        // Called on every read of LxCondPagtoStatusName. The dictionary maps the text form of
	        // a status code to its display name.
	        return LX_COND_PAGTO_STATUS.GetValues();
		}

		/// <summary>
		/// The wire name is fixed here, so renaming the property does not change the contract.
		/// EmitDefaultValue keeps the member in the payload even when the name is null.
		/// </summary>
		[DataMember(IsRequired = false, Name = @"LxCondPagtoStatusName", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[System.ComponentModel.DataAnnotations.Display(Name = @"Lx Cond Pagto Status", Description = @"", Order = 0, AutoGenerateField = true)]
		[System.ComponentModel.DataAnnotations.Editable(false)]
		public string LxCondPagtoStatusName
		{
			get
			{
	            if (LxCondPagtoStatus.IsNull())
				{
					// A missing status gives the grid an empty string, not null.
					_lxCondPagtoStatusName = string.Empty;
				}
				else
				{
					// Domain keys are the decimal text of the code, so status 2 is looked up as
					// key "2".
					var _key = LxCondPagtoStatus.ToString();
					var _value = GetLxCondPagtoStatusValues();
					// An unknown code yields an empty name instead of a KeyNotFoundException, so a
					// status missing from the domain shows as blank.
					var _domainValue = _value.ContainsKey(_key) ? _value[_key] : string.Empty;

					// On every read the lookup result replaces whatever the setter stored. A name
					// sent in by a client never survives, and only the status code decides what is
					// shown.
					if (_domainValue != _lxCondPagtoStatusName)
						_lxCondPagtoStatusName = _domainValue;
				}

	            return _lxCondPagtoStatusName;
			}
			set
			{
				// The setter lets serializers assign the member, but the value lasts only until
				// the next read of the getter.
				_lxCondPagtoStatusName = value;
			}
		}
		/// <summary>
		/// Get Lx Cond Pagto Status Filtro Values
		/// </summary>
		/// <returns>
		/// Domain Values
		/// </returns>
		public Dictionary<string, string> GetLxCondPagtoStatusFiltroValues()
		{
	        // This uses the same domain as GetLxCondPagtoStatusValues, so a given code shows the
	        // same name in either field.
	        return LX_COND_PAGTO_STATUS.GetValues();
		}

		[DataMember(IsRequired = false, Name = @"LxCondPagtoStatusFiltroName", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[System.ComponentModel.DataAnnotations.Display(Name = @"Lx Cond Pagto Status", Description = @"", Order = 0, AutoGenerateField = true)]
		[System.ComponentModel.DataAnnotations.Editable(false)]
		public string LxCondPagtoStatusFiltroName
		{
			get
			{
	            if (LxCondPagtoStatusFiltro.IsNull())
				{
					_lxCondPagtoStatusFiltroName = string.Empty;
				}
				else
				{
					// The key rule matches LxCondPagtoStatusName: filter code 1 is looked up as
					// "1", and a missing key gives an empty name.
					var _key = LxCondPagtoStatusFiltro.ToString();
					var _value = GetLxCondPagtoStatusFiltroValues();
					var _domainValue = _value.ContainsKey(_key) ? _value[_key] : string.Empty;

					if (_domainValue != _lxCondPagtoStatusFiltroName)
						_lxCondPagtoStatusFiltroName = _domainValue;
				}

	            return _lxCondPagtoStatusFiltroName;
			}
			set
			{
				_lxCondPagtoStatusFiltroName = value;
			}
		}
		#endregion

	} // Final da classe LookUpLnfCondicaoPagamento.cs
} // Final do Namespace Beltaro.Operacional.Compra.BV.PedidoCompraProduto
// FIM - QCU_BASE_METHODS_LOOK_UP
