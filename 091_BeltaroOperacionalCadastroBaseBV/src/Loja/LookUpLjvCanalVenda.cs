/*
 * Holds seven lookup record classes, one per table named in each class's EdmEntityName, so a
 * lookup screen can show, filter and serialize a code or id with its description. Each instance
 * keeps its values in private fields. Setters on the stored properties assign only when the new
 * value differs, and nothing else runs on a set. The tabela-preço and agrupamento-sortimento
 * classes also expose a computed Name property. It turns a byte code into text by looking it up in
 * a dictionary from Domains, and it recomputes that text on every read.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Operacional.CadastroBase.BV.Loja
{
#region Camada Application
	/// <summary>
	/// Canal-de-venda lookup row. IsReference = false makes DataContract serialization write each
	/// instance by value, with no object-reference ids. The FunctionalPoint string ties the class
	/// to LJV_CANAL_VENDA.
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false), FunctionalPoint("ClassDescription[Look Up LJV_CANAL_VENDA];DisplayName[Canal de Venda];Height[0];Width[0];EdmEntityName[LJV_CANAL_VENDA]")]
	public class LookUpLjvCanalVenda
	{
		#region Propriedades
		/// <summary>
		/// Backing field for the code. It is null until set, and the class has no constructor that
		/// fills it.
		/// </summary>
		private string _CodCanalVenda;
		/// <summary>
		/// StringLength(6) is only metadata for validators. The setter does not check it, so a
		/// longer string is stored unchanged until something validates the object.
		/// </summary>
		[DataMember(), XmlAttribute(), Editable(true), Display(Name = "Código do Canal de Venda", Description = "", Order = 0, AutoGenerateField = true), StringLength(6), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_CANAL_VENDA.COD_CANAL_VENDA]")]
		public string CodCanalVenda
		{
			get
			{
				return this._CodCanalVenda;
			}
			set
			{
				// For strings, != compares contents, so assigning an equal string skips the write.
				// No side effect follows in either branch, so the result matches a plain
				// assignment.
				if (this._CodCanalVenda != value)
				{
					
					this._CodCanalVenda = value;
					
				}
				
			}
		}
		
		/// <summary>
		/// Description backing field, also null by default.
		/// </summary>
		private string _DescCanalVenda;
		/// <summary>
		/// Order = 1 places the description after the code (Order = 0) in generated displays.
		/// StringLength(60) is again advisory only.
		/// </summary>
		[DataMember(), XmlAttribute(), Editable(true), Display(Name = "Canal de Venda", Description = "", Order = 1, AutoGenerateField = true), StringLength(60), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_CANAL_VENDA.DESC_CANAL_VENDA]")]
		public string DescCanalVenda
		{
			get
			{
				return this._DescCanalVenda;
			}
			set
			{
				if (this._DescCanalVenda != value)
				{
					
					this._DescCanalVenda = value;
					
				}
				
			}
		}
		
		/// <summary>
		/// An int key defaults to 0 when never assigned, so 0 here means "not loaded" as much as
		/// "id zero".
		/// </summary>
		private int _IdLjvCanalVenda;
		/// <summary>
		/// This is the Key, but AutoGenerateField = false hides it from generated UI while
		/// DataMember still serializes it.
		/// </summary>
		[DataMember(), Key(), XmlAttribute(), Editable(true), Display(Name = "Id", Description = "", Order = 2, AutoGenerateField = false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA]")]
		public int IdLjvCanalVenda
		{
			get
			{
				return this._IdLjvCanalVenda;
			}
			set
			{
				if (this._IdLjvCanalVenda != value)
				{
					
					this._IdLjvCanalVenda = value;
					
				}
				
			}
		}
		
		#endregion
		
	}
	#endregion
	#region Camada Application
	/// <summary>
	/// Grupo-econômico lookup row. Here the key is the first and visible column (AutoGenerateField
	/// = true), unlike the hidden id in the canal-de-venda class.
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false), FunctionalPoint("ClassDescription[Look Up TBC_GRUPO_ECONOMICO];DisplayName[Grupo Econômico];Height[0];Width[0];EdmEntityName[TBC_GRUPO_ECONOMICO]")]
	public class LookUpTbcGrupoEconomico
	{
		#region Propriedades
		/// <summary>
		/// The int key starts at 0 until assigned.
		/// </summary>
		private int _IdGpecon;
		[DataMember, Key(), XmlAttribute(), Editable(true), Display(Name = "Código do Grupo Econômico", Description = "", Order = 0, AutoGenerateField = true), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON]")]
		public int IdGpecon
		{
			get
			{
				return this._IdGpecon;
			}
			set
			{
				if (this._IdGpecon != value)
				{
					
					this._IdGpecon = value;
					
				}
				
			}
		}
		
		private string _DescGrupoEconomico;
		/// <summary>
		/// The visible description, limited to 60 characters by metadata only.
		/// </summary>
		[DataMember(), XmlAttribute(), Editable(true), Display(Name = "Grupo Econômico", Description = "", Order = 1, AutoGenerateField = true), StringLength(60), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
		public string DescGrupoEconomico
		{
			get
			{
				return this._DescGrupoEconomico;
			}
			set
			{
				if (this._DescGrupoEconomico != value)
				{
					
					this._DescGrupoEconomico = value;
					
				}
				
			}
		}
		
		#endregion
		
	}
	#endregion
	#region Camada Application
	/// <summary>
	/// CEP lookup row with a single member, its nullable id.
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false), FunctionalPoint("ClassDescription[Look Up GEO_CEP];DisplayName[CEP];Height[0];Width[0];EdmEntityName[GEO_CEP]")]
	public class LookUpGeoCep
	{
		#region Propriedades
		/// <summary>
		/// The nullable key starts as null rather than 0, so "unset" differs from id 0.
		/// </summary>
		private Nullable<int> _IdCep;
		/// <summary>
		/// XmlElement is used instead of XmlAttribute because XmlSerializer cannot write a
		/// Nullable&lt;int&gt; as an attribute. Every nullable member in this file follows that
		/// pattern.
		/// </summary>
		[DataMember, Key(), XmlElement(), Editable(true), Display(Name = "Código do CEP", Description = "", Order = 0, AutoGenerateField = true), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_CEP.ID_CEP]")]
		public Nullable<int> IdCep
		{
			get
			{
				return this._IdCep;
			}
			set
			{
				// The lifted != on Nullable<int> treats null == null as equal and null vs 5 as
				// different. Setting null over 5 therefore does write.
				if (this._IdCep != value)
				{
					
					this._IdCep = value;
					
				}
				
			}
		}
		
		#endregion
		
	}
	#endregion
	#region Camada Application
	/// <summary>
	/// Price-table lookup row. IdTabPreco and IdBandeiraRede both carry Key, so annotation-driven
	/// consumers see a two-part key.
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false), FunctionalPoint("ClassDescription[];DisplayName[Tabela de Preços];Height[0];Width[0];EdmEntityName[PRD_TABELA_PRECO]")]
	public class LookUpPrdTabelaPreco
	{
		#region Propriedades
		private string _CodTabelaPreco;
		/// <summary>
		/// The code is limited to 15 characters and the description to 25, both by metadata only.
		/// </summary>
		[DataMember(), XmlAttribute(), Editable(true), Display(Name = "Código da Tabela de Preço", Description = "", Order = 0, AutoGenerateField = true), StringLength(15), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_TABELA_PRECO.COD_TABELA_PRECO]")]
		public string CodTabelaPreco
		{
			get
			{
				return this._CodTabelaPreco;
			}
			set
			{
				if (this._CodTabelaPreco != value)
				{
					
					this._CodTabelaPreco = value;
					
				}
				
			}
		}
		
		private string _DescTabelaPreco;
		[DataMember(), XmlAttribute(), Editable(true), Display(Name = "Tabela de Preço de Compra", Description = "", Order = 1, AutoGenerateField = true), StringLength(25), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_TABELA_PRECO.DESC_TABELA_PRECO]")]
		public string DescTabelaPreco
		{
			get
			{
				return this._DescTabelaPreco;
			}
			set
			{
				if (this._DescTabelaPreco != value)
				{
					
					this._DescTabelaPreco = value;
					
				}
				
			}
		}
		
		private int _IdTabPreco;
		/// <summary>
		/// The hidden int key, defaulting to 0.
		/// </summary>
		[DataMember(), Key(), XmlAttribute(), Editable(true), Display(Name = "Id", Description = "", Order = 2, AutoGenerateField = false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_TABELA_PRECO.ID_TAB_PRECO]")]
		public int IdTabPreco
		{
			get
			{
				return this._IdTabPreco;
			}
			set
			{
				if (this._IdTabPreco != value)
				{
					
					this._IdTabPreco = value;
					
				}
				
			}
		}
		
		/// <summary>
		/// The nullable second key part. It stays null for a row with no bandeira-rede.
		/// </summary>
		private Nullable<int> _IdBandeiraRede;
		/// <summary>
		/// FilterDataKey goes through TBC_BANDEIRA_REDE, so filtering reaches the related table
		/// rather than a column of PRD_TABELA_PRECO itself.
		/// </summary>
		[DataMember(), Key(), XmlElement(), Editable(true), Display(Name = "Id Bandeira Rede", Description = "", Order = 3, AutoGenerateField = false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_TABELA_PRECO.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE]")]
		public Nullable<int> IdBandeiraRede
		{
			get
			{
				return this._IdBandeiraRede;
			}
			set
			{
				if (this._IdBandeiraRede != value)
				{
					
					this._IdBandeiraRede = value;
					
				}
				
			}
		}
		
		/// <summary>
		/// The raw type code, kept as a byte (0–255) and defaulting to 0. Screens read the text
		/// form from LxTipoPrecoName.
		/// </summary>
		private byte _LxTipoPreco;
		/// <summary>
		/// Hidden from generated UI (AutoGenerateField = false) and marked ComboBox. The visible
		/// Name property below stands in for it.
		/// </summary>
		[DataMember(), XmlAttribute(), Editable(true), Display(Name = "Tipo de Preço", Description = "", Order = 4, AutoGenerateField = false), FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[PRD_TABELA_PRECO.LX_TIPO_PRECO]")]
		public byte LxTipoPreco
		{
			get
			{
				return this._LxTipoPreco;
			}
			set
			{
				if (this._LxTipoPreco != value)
				{
					
					this._LxTipoPreco = value;
					
				}
				
			}
		}

        #region Propriedade LxTipoPreco

        /// <summary>
        /// Returns the code-to-text map from Domains.LX_TIPO_PRECO, keyed by the code's string
        /// form. LxTipoPrecoName calls it on every read.
        /// </summary>
        public Dictionary<string, string> GetLxTipoPrecoValues()
        {
            return Domains.LX_TIPO_PRECO.GetValues();
        }


        /// <summary>
        /// Acts as a cache only in form. Each get rewrites it from LxTipoPreco, so it holds the
        /// last computed or assigned text.
        /// </summary>
        private string _lxTipoPrecoName = null;
        /// <summary>
        /// EmitDefaultValue = true writes the member even when null or empty. IsRequired = false
        /// lets incoming data omit it without a deserialization error.
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxTipoPrecoName", EmitDefaultValue = true), XmlAttribute(), Editable(false), Display(Name = "Tipo de Preço", Description = "", Order = 0, AutoGenerateField = true), FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]"), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxTipoPrecoName
        {
            get
            {
                // When the Beltaro.Tools IsNull extension reports true for the code, the name
                // becomes an empty string and no lookup happens.
                if (LxTipoPreco.IsNull())
                {
                    this._lxTipoPrecoName = String.Empty;
                }
                else
                {
                    // byte.ToString gives plain decimal digits (code 3 gives "3"), so the domain
                    // dictionary must use keys in that form.
                    var ltp = LxTipoPreco.ToString();
                    var dic = GetLxTipoPrecoValues();

                    // A code missing from the domain yields an empty string instead of a
                    // KeyNotFoundException. For example, code 9 with no "9" key gives "".
                    var name = dic.ContainsKey(ltp) ? dic[ltp] : string.Empty;

                    // The inequality check only skips a redundant write. Either way the field ends
                    // up equal to name.
                    if (name != _lxTipoPrecoName)
                        this._lxTipoPrecoName = name;
                }
                // Because every read recomputes from LxTipoPreco, text written through the setter
                // (for example by a deserializer) is replaced on the next get.
                return this._lxTipoPrecoName;
            }
            // Setter that lets serializers populate the member. It has no lasting effect on what
            // the getter returns.
            set { this._lxTipoPrecoName = value; }
        }
        #endregion
		
		#endregion
		
	}
	#endregion
	#region Camada Application
	/// <summary>
	/// Commercial-grouping lookup row over LJV_LOJA_AGRUPAMENTO, with a nullable visible key.
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false), FunctionalPoint("ClassDescription[Agrupamento Comercial];DisplayName[Agrupamento Comercial];Height[0];Width[0];EdmEntityName[LJV_LOJA_AGRUPAMENTO]")]
	public class LookUpAgrupamentoComercial
	{
		#region Propriedades
		/// <summary>
		/// The key is null until assigned.
		/// </summary>
		private Nullable<int> _IdLojaAgrupamento;
		[DataMember, Key(), XmlElement(), Editable(true), Display(Name = "Código do Agrupamento Comercial", Description = "", Order = 0, AutoGenerateField = true), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA_AGRUPAMENTO.ID_LOJA_AGRUPAMENTO]")]
		public Nullable<int> IdLojaAgrupamento
		{
			get
			{
				return this._IdLojaAgrupamento;
			}
			set
			{
				if (this._IdLojaAgrupamento != value)
				{
					
					this._IdLojaAgrupamento = value;
					
				}
				
			}
		}
		
		private string _DescLojaAgrupamento;
		[DataMember(), XmlAttribute(), Editable(true), Display(Name = "Agrupamento Comercial", Description = "", Order = 1, AutoGenerateField = true), StringLength(60), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA_AGRUPAMENTO.DESC_LOJA_AGRUPAMENTO]")]
		public string DescLojaAgrupamento
		{
			get
			{
				return this._DescLojaAgrupamento;
			}
			set
			{
				if (this._DescLojaAgrupamento != value)
				{
					
					this._DescLojaAgrupamento = value;
					
				}
				
			}
		}
		
		/// <summary>
		/// Defaults to false, meaning active, for a row whose flag was never set.
		/// </summary>
		private bool _Inativo;
		/// <summary>
		/// A hidden CheckBox column. It is serialized but not generated in displays.
		/// </summary>
		[DataMember(), XmlAttribute(), Editable(true), Display(Name = "Inativo", Description = "", Order = 2, AutoGenerateField = false), FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LJV_LOJA_AGRUPAMENTO.INATIVO]")]
		public bool Inativo
		{
			get
			{
				return this._Inativo;
			}
			set
			{
				if (this._Inativo != value)
				{
					
					this._Inativo = value;
					
				}
				
			}
		}
		
		#endregion
		
	}
	#endregion
	#region Camada Application
	/// <summary>
	/// Assortment-grouping lookup over the same LJV_LOJA_AGRUPAMENTO table as the commercial one.
	/// The Entities entry binds IdLojaAgrupamentoSortimento to that table, while the FilterDataKeys
	/// still name the table's own columns.
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false), FunctionalPoint("ClassDescription[Agrupamento Sortimento];DisplayName[Agrupamento Sortimento];Height[0];Width[0];Entities[LJV_LOJA_AGRUPAMENTO:IdLojaAgrupamentoSortimento];EdmEntityName[LJV_LOJA_AGRUPAMENTO]")]
	public class LookUpAgrupamentoSortimento
	{
		#region Propriedades
		private int _IdLojaAgrupamentoSortimento;
		/// <summary>
		/// This property name differs from its column, ID_LOJA_AGRUPAMENTO, so filters use the
		/// FilterDataKey path, not the property name.
		/// </summary>
		[DataMember, Key(), XmlAttribute(), Editable(true), Display(Name = "Código do Agrupamento de Sortimento", Description = "", Order = 0, AutoGenerateField = true), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA_AGRUPAMENTO.ID_LOJA_AGRUPAMENTO]")]
		public int IdLojaAgrupamentoSortimento
		{
			get
			{
				return this._IdLojaAgrupamentoSortimento;
			}
			set
			{
				if (this._IdLojaAgrupamentoSortimento != value)
				{
					
					this._IdLojaAgrupamentoSortimento = value;
					
				}
				
			}
		}
		
		private string _DescLojaAgrupamentoSortimento;
		/// <summary>
		/// It maps to DESC_LOJA_AGRUPAMENTO, the same column as the commercial class's description.
		/// </summary>
		[DataMember(), XmlAttribute(), Editable(true), Display(Name = "Agrupamento de Sortimento", Description = "", Order = 1, AutoGenerateField = true), StringLength(60), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA_AGRUPAMENTO.DESC_LOJA_AGRUPAMENTO]")]
		public string DescLojaAgrupamentoSortimento
		{
			get
			{
				return this._DescLojaAgrupamentoSortimento;
			}
			set
			{
				if (this._DescLojaAgrupamentoSortimento != value)
				{
					
					this._DescLojaAgrupamentoSortimento = value;
					
				}
				
			}
		}
		
		/// <summary>
		/// The raw grouping-type code, a byte defaulting to 0. Its text form comes from
		/// LxLojaTipoAgrupamentoSortimentoName.
		/// </summary>
		private byte _LxLojaTipoAgrupamentoSortimento;
		[DataMember(), XmlAttribute(), Editable(true), Display(Name = "Tipo do Agrupamento de Sortimento", Description = "", Order = 2, AutoGenerateField = false), FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[LJV_LOJA_AGRUPAMENTO.LX_LOJA_TIPO_AGRUPAMENTO]")]
		public byte LxLojaTipoAgrupamentoSortimento
		{
			get
			{
				return this._LxLojaTipoAgrupamentoSortimento;
			}
			set
			{
				if (this._LxLojaTipoAgrupamentoSortimento != value)
				{
					
					this._LxLojaTipoAgrupamentoSortimento = value;
					
				}
				
			}
		}
		
		/// <summary>
		/// Defaults to false for an unset row.
		/// </summary>
		private bool _Inativo;
		[DataMember(), XmlAttribute(), Editable(true), Display(Name = "Inativo", Description = "", Order = 3, AutoGenerateField = false), FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LJV_LOJA_AGRUPAMENTO.INATIVO]")]
		public bool Inativo
		{
			get
			{
				return this._Inativo;
			}
			set
			{
				if (this._Inativo != value)
				{
					
					this._Inativo = value;
					
				}
				
			}
		}

        #region Propriedade LxLojaTipoAgrupamentoSortimento

        /// <summary>
        /// Returns the code-to-text map from Domains.LX_LOJA_TIPO_AGRUPAMENTO. The Name getter
        /// below fetches it on each read.
        /// </summary>
        public Dictionary<string, string> GetLxLojaTipoAgrupamentoSortimentoValues()
        {
            return Domains.LX_LOJA_TIPO_AGRUPAMENTO.GetValues();
        }


        /// <summary>
        /// It is rewritten on every get, like the price-table name field.
        /// </summary>
        private string _lxLojaTipoAgrupamentoSortimentoName = null;
        [DataMember(IsRequired = false, Name = "LxLojaTipoAgrupamentoSortimentoName", EmitDefaultValue = true), XmlAttribute(), Editable(false), Display(Name = "Tipo do Agrupamento de Sortimento", Description = "", Order = 0, AutoGenerateField = true), FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]"), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxLojaTipoAgrupamentoSortimentoName
        {
            get
            {
                // When IsNull reports true for the byte code, the text is reset to an empty
                // string.
                if (LxLojaTipoAgrupamentoSortimento.IsNull())
                {
                    this._lxLojaTipoAgrupamentoSortimentoName = String.Empty;
                }
                else
                {
                    // The decimal string of the code (for example 1 gives "1") is the dictionary
                    // key.
                    var ltpcs = LxLojaTipoAgrupamentoSortimento.ToString();
                    var dic = GetLxLojaTipoAgrupamentoSortimentoValues();

                    // Codes without an entry map to an empty string, so an unknown type shows
                    // blank rather than throwing.
                    var name = dic.ContainsKey(ltpcs) ? dic[ltpcs] : string.Empty;

                    if (name != _lxLojaTipoAgrupamentoSortimentoName)
                        this._lxLojaTipoAgrupamentoSortimentoName = name;
                }
                // Returns the freshly computed text, which overrides anything assigned through the
                // setter.
                return this._lxLojaTipoAgrupamentoSortimentoName;
            }
            // A write-through setter for serializers. The next get recomputes the value from the
            // code.
            set { this._lxLojaTipoAgrupamentoSortimentoName = value; }
        }
        #endregion
		
		#endregion
		
	}
	#endregion
	#region Camada Application
	/// <summary>
	/// Warehouse lookup row. Its key is nullable and hidden, with Order = 0 ahead of the visible
	/// code and description.
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false), FunctionalPoint("ClassDescription[Look Up STK_DEPOSITO];DisplayName[Depósito];Height[0];Width[0];EdmEntityName[STK_DEPOSITO]")]
	public class LookUpStkDeposito
	{
		#region Propriedades
		/// <summary>
		/// Null until assigned, so a missing warehouse id is distinct from 0.
		/// </summary>
		private Nullable<int> _IdStkDeposito;
		[DataMember, Key(), XmlElement(), Editable(true), Display(Name = "Id", Description = "", Order = 0, AutoGenerateField = false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.ID_STK_DEPOSITO]")]
		public Nullable<int> IdStkDeposito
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
		
		private string _CodDeposito;
		/// <summary>
		/// The code is limited to 6 characters and the description to 60, by metadata only.
		/// </summary>
		[DataMember(), XmlAttribute(), Editable(true), Display(Name = "Código do Depósito", Description = "", Order = 1, AutoGenerateField = true), StringLength(6), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.COD_DEPOSITO]")]
		public string CodDeposito
		{
			get
			{
				return this._CodDeposito;
			}
			set
			{
				if (this._CodDeposito != value)
				{
					
					this._CodDeposito = value;
					
				}
				
			}
		}
		
		private string _DescDeposito;
		[DataMember(), XmlAttribute(), Editable(true), Display(Name = "Depósito", Description = "", Order = 2, AutoGenerateField = true), StringLength(60), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.DESC_DEPOSITO]")]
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
		/// Nullable and not a key. It stays null when the warehouse has no linked filial.
		/// </summary>
		private Nullable<int> _IdFilialPfjDeposito;
		/// <summary>
		/// FilterDataKey goes through TBC_FILIAL to ID_FILIAL_PFJ, so filtering by this field
		/// crosses into the related table.
		/// </summary>
		[DataMember(), XmlElement(), Editable(true), Display(Name = "Id Filial Pfj Deposito", Description = "", Order = 3, AutoGenerateField = false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.TBC_FILIAL.ID_FILIAL_PFJ]")]
		public Nullable<int> IdFilialPfjDeposito
		{
			get
			{
				return this._IdFilialPfjDeposito;
			}
			set
			{
				if (this._IdFilialPfjDeposito != value)
				{
					
					this._IdFilialPfjDeposito = value;
					
				}
				
			}
		}
		
		#endregion
		
	}
	#endregion
}
