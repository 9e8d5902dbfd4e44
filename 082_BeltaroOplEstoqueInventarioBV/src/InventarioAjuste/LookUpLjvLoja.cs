namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioAjuste
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;

	/// <summary>
	/// Classe criada para carregar LookUp do Lkp_LjvLoja. 
	/// </summary>
    [Serializable()]
    [DataContract(IsReference=false)]
    [global::Beltaro.Tools.FunctionalPoint("ClassDescription[Loja];DisplayName[Loja / Depósito];Height[0];Width[0];EdmEntityName[LJV_LOJA]")]
    public  class LookUpLjvLoja
    {
        #region Attributes
	
		/// <summary>
		/// Colunas que representam a Chave Primária no sistema Beltaro.
		/// </summary>
        private Nullable<int> _IdLoja;

		/// <summary>
		/// Colunas que representam a Chave Primária no sistema Beltaro.
		/// </summary>
        private Nullable<int> _IdBandeiraRede;

        /// <summary>
        /// Store code shown in the grid, up to 20 characters. It has no key or description role, so
        /// it is carried only for display and filtering.
        /// </summary>
        private string _CodLoja;

		/// <summary>
		/// Colunas utilizadas para descrição de registro, sendo obrigatória a especificação de somente 1 coluna.
		/// </summary>
        private string _DescLoja;

		/// <summary>
		/// Colunas que representam a Chave Primária no sistema Beltaro.
		/// </summary>
        private Nullable<int> _IdStkDeposito;

        /// <summary>
        /// Warehouse code, up to 6 characters. It is hidden from generated fields like the other
        /// warehouse columns, so it travels with the record but is not shown by default.
        /// </summary>
        private string _CodDeposito;

		/// <summary>
		/// Colunas utilizadas para descrição de registro, sendo obrigatória a especificação de somente 1 coluna.
		/// </summary>
        private string _DescDeposito;

		/// <summary>
		/// Colunas que representam a Chave Primária no sistema Beltaro.
		/// </summary>
        private Nullable<int> _IdLjvCanalVenda;

        #endregion
        #region Properties
	
		/// <summary>
		/// Colunas que representam a Chave Primária no sistema Beltaro.
		/// </summary>
		[DataMember()]
		[Key()]
		[XmlElement()]
		[Editable(true)]
		[Display(Name="Id Loja", Description="", Order=0, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_LOJA]")]
		public Nullable<int> IdLoja
		{
			// Plain read of the backing field. Nothing is computed or loaded here.
			get
			{
				return (this._IdLoja);
			}
			set
			{
				// With Nullable<int>, the lifted != treats null and null as equal and null and a
				// number as different. Clearing the key to null is therefore stored. The check
				// only skips rewriting an identical value and triggers no notification.
				if ((this._IdLoja != value))
				{
					this._IdLoja = value;
				}
			}
		}
	
		/// <summary>
		/// Colunas que representam a Chave Primária no sistema Beltaro.
		/// </summary>
		[DataMember()]
		[XmlElement()]
		[Editable(true)]
		[Display(Name="Id Bandeira Rede", Description="", Order=1, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE]")]
		public Nullable<int> IdBandeiraRede
		{
			get
			{
				return (this._IdBandeiraRede);
			}
			set
			{
				// Same lifted comparison as IdLoja. This column is not marked as a key, so two
				// records may share a banner id.
				if ((this._IdBandeiraRede != value))
				{
					this._IdBandeiraRede = value;
				}
			}
		}
	
		/// <summary>
		/// No summary here. This store code is a visible column (AutoGenerateField true) and the
		/// filter key points at LJV_LOJA.COD_LOJA.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Código da Loja", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[StringLength(20)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.COD_LOJA]")]
		public string CodLoja
		{
			get
			{
				return (this._CodLoja);
			}
			set
			{
				// String != compares by value, not by reference, so assigning an equal string
				// built elsewhere leaves the field untouched.
				if ((this._CodLoja != value))
				{
					this._CodLoja = value;
				}
			}
		}
	
		/// <summary>
		/// Colunas utilizadas para descrição de registro, sendo obrigatória a especificação de somente 1 coluna.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Nome da Loja", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[StringLength(60)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.DESC_LOJA]")]
		public string DescLoja
		{
			get
			{
				return (this._DescLoja);
			}
			set
			{
				if ((this._DescLoja != value))
				{
					this._DescLoja = value;
				}
			}
		}
	
		/// <summary>
		/// Colunas que representam a Chave Primária no sistema Beltaro.
		/// </summary>
		[DataMember()]
		[XmlElement()]
		[Editable(true)]
		[Display(Name="Id Stk Deposito", Description="", Order=4, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.STK_DEPOSITO.ID_STK_DEPOSITO]")]
		public Nullable<int> IdStkDeposito
		{
			get
			{
				return (this._IdStkDeposito);
			}
			set
			{
				// Warehouse id reached through the store relation (LJV_LOJA.STK_DEPOSITO). It is
				// nullable, so a store with no linked warehouse still yields a row.
				if ((this._IdStkDeposito != value))
				{
					this._IdStkDeposito = value;
				}
			}
		}
	
		/// <summary>
		/// Warehouse code is read through the store's warehouse relation in the filter key. It is
		/// null when IdStkDeposito is null.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Código do Depósito", Description="", Order=5, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[StringLength(6)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.STK_DEPOSITO.COD_DEPOSITO]")]
		public string CodDeposito
		{
			get
			{
				return (this._CodDeposito);
			}
			set
			{
				if ((this._CodDeposito != value))
				{
					this._CodDeposito = value;
				}
			}
		}
	
		/// <summary>
		/// Colunas utilizadas para descrição de registro, sendo obrigatória a especificação de somente 1 coluna.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Nome do Depósito", Description="", Order=6, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[StringLength(60)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.STK_DEPOSITO.DESC_DEPOSITO]")]
		public string DescDeposito
		{
			get
			{
				return (this._DescDeposito);
			}
			set
			{
				// Value comparison on strings, so only a different description is written. Null
				// versus empty string counts as a change.
				if ((this._DescDeposito != value))
				{
					this._DescDeposito = value;
				}
			}
		}
	
		/// <summary>
		/// Colunas que representam a Chave Primária no sistema Beltaro.
		/// </summary>
		[DataMember()]
		[XmlElement()]
		[Editable(true)]
		[Display(Name="Id Ljv Canal Venda", Description="", Order=7, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA]")]
		public Nullable<int> IdLjvCanalVenda
		{
			get
			{
				return (this._IdLjvCanalVenda);
			}
			set
			{
				if ((this._IdLjvCanalVenda != value))
				{
					// Sales channel id from the store relation. It is nullable and not a key, so
					// many stores can share a channel.
					this._IdLjvCanalVenda = value;
				}
			}
		}
        #endregion
	}
}
