/*
 * Holds one lookup row for STK_ROMANEIO_AJUSTE records, with data-contract, XML and
 * FunctionalPoint metadata for serialization and screen building. Plain properties carry the raw
 * columns. Two derived Name properties turn the LxMetodoRecontagem and LxTipoAjuste codes into
 * display text by looking up the code's string form in a domain dictionary from the matching
 * Get...Values method. Each Name getter reads the current code on every call, so set the code
 * before reading the name; a name assigned directly is replaced on the next read. IdStkRomaneio
 * and IdLoja both carry [Key], so together they form the key.
 */
namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Tools;

	/// <summary>
	/// Classe criada para carregar LookUp do Lkp_StkRomaneioAjuste. 
	/// </summary>
    [Serializable()]
    [DataContract(IsReference=false)]
    [global::Beltaro.Tools.FunctionalPoint("ClassDescription[];DisplayName[Inventário];Height[0];Width[0];EdmEntityName[STK_ROMANEIO_AJUSTE]")]
    public  class LookUpStkRomaneioAjuste
    {
        #region Attributes
	
        /// <summary>
        /// Inventory number, reached through the STK_ROMANEIO relation as shown by its
        /// FilterDataKey path.
        /// </summary>
        private int _NumeroRomaneio;

        private string _DescInventario;

		/// <summary>
		/// Colunas que representam a Chave Primária no sistema Beltaro.
		/// </summary>
        private long _IdStkRomaneio;

        private bool _IndicaAjustado;

        /// <summary>
        /// Numeric recount-method code; LxMetodoRecontagemName resolves its display text.
        /// </summary>
        private short _LxMetodoRecontagem;

        private short _LxStatusInventario;

        /// <summary>
        /// Adjustment-type code, kept as int while the recount code is short; both become
        /// dictionary keys through ToString.
        /// </summary>
        private int _LxTipoAjuste;

        private string _NomeResponsavel;

        /// <summary>
        /// Nullable, so the property below uses XmlElement, because XmlSerializer cannot write a
        /// Nullable&lt;T&gt; as an XML attribute.
        /// </summary>
        private Nullable<short> _NumeroContagens;

        private string _ObsInventario;

		/// <summary>
		/// Colunas que representam a Chave Primária no sistema Beltaro.
		/// </summary>
        private Nullable<int> _IdLoja;

        /// <summary>
        /// Holds the last name resolved by LxMetodoRecontagemName; every read of that property
        /// rewrites it from the current code.
        /// </summary>
        private string _lxMetodoRecontagemName;
        /// <summary>
        /// Holds the last name resolved by LxTipoAjusteName, rewritten on each read in the same
        /// way.
        /// </summary>
        private string _lxTipoAjusteName;
        #endregion
        #region Properties
	
		[DataMember()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Número do Inventário", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_AJUSTE.STK_ROMANEIO.NUMERO_ROMANEIO]")]
		public int NumeroRomaneio
		{
			get
			{
				return (this._NumeroRomaneio);
			}
			set
			{
				// Assigns only when the value differs; no change notification is raised, so
				// skipping an equal value changes nothing.
				if ((this._NumeroRomaneio != value))
				{
					this._NumeroRomaneio = value;
				}
			}
		}
	
		[DataMember()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Descrição do Inventário", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[StringLength(60)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_AJUSTE.DESC_INVENTARIO]")]
		public string DescInventario
		{
			get
			{
				return (this._DescInventario);
			}
			set
			{
				if ((this._DescInventario != value))
				{
					this._DescInventario = value;
				}
			}
		}
	
		/// <summary>
		/// Colunas que representam a Chave Primária no sistema Beltaro.
		/// </summary>
		[DataMember()]
		[Key()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Stk Romaneio", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_AJUSTE.ID_STK_ROMANEIO]")]
		public long IdStkRomaneio
		{
			get
			{
				return (this._IdStkRomaneio);
			}
			set
			{
				if ((this._IdStkRomaneio != value))
				{
					this._IdStkRomaneio = value;
				}
			}
		}
	
		/// <summary>
		/// Adjustment flag, shown as a CheckBox in generated screens.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Indica Ajustado", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[STK_ROMANEIO_AJUSTE.INDICA_AJUSTADO]")]
		public bool IndicaAjustado
		{
			get
			{
				return (this._IndicaAjustado);
			}
			set
			{
				if ((this._IndicaAjustado != value))
				{
					this._IndicaAjustado = value;
				}
			}
		}
	
		/// <summary>
		/// Raw code behind a ComboBox; the readable label comes from LxMetodoRecontagemName.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Lx Metodo Recontagem", Description="", Order=4, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[STK_ROMANEIO_AJUSTE.LX_METODO_RECONTAGEM]")]
		public short LxMetodoRecontagem
		{
			get
			{
				return (this._LxMetodoRecontagem);
			}
			set
			{
				if ((this._LxMetodoRecontagem != value))
				{
					this._LxMetodoRecontagem = value;
				}
			}
		}
	
		[DataMember()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Lx Status Inventario", Description="", Order=5, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_AJUSTE.LX_STATUS_INVENTARIO]")]
		public short LxStatusInventario
		{
			get
			{
				return (this._LxStatusInventario);
			}
			set
			{
				if ((this._LxStatusInventario != value))
				{
					this._LxStatusInventario = value;
				}
			}
		}
	
		[DataMember()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Lx Tipo Ajuste", Description="", Order=6, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[STK_ROMANEIO_AJUSTE.LX_TIPO_AJUSTE]")]
		public int LxTipoAjuste
		{
			get
			{
				return (this._LxTipoAjuste);
			}
			set
			{
				if ((this._LxTipoAjuste != value))
				{
					this._LxTipoAjuste = value;
				}
			}
		}
	
		[DataMember()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Nome do Responsável", Description="", Order=7, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[StringLength(60)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_AJUSTE.NOME_RESPONSAVEL]")]
		public string NomeResponsavel
		{
			get
			{
				return (this._NomeResponsavel);
			}
			set
			{
				if ((this._NomeResponsavel != value))
				{
					this._NomeResponsavel = value;
				}
			}
		}
	
		/// <summary>
		/// Element rather than attribute because the value is Nullable&lt;short&gt;.
		/// </summary>
		[DataMember()]
		[XmlElement()]
		[Editable(true)]
		[Display(Name="Número de Contagens", Description="", Order=8, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_AJUSTE.NUMERO_CONTAGENS]")]
		public Nullable<short> NumeroContagens
		{
			get
			{
				return (this._NumeroContagens);
			}
			set
			{
				if ((this._NumeroContagens != value))
				{
					this._NumeroContagens = value;
				}
			}
		}
	
		[DataMember()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Obs Inventário", Description="", Order=9, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_AJUSTE.OBS_INVENTARIO]")]
		public string ObsInventario
		{
			get
			{
				return (this._ObsInventario);
			}
			set
			{
				if ((this._ObsInventario != value))
				{
					this._ObsInventario = value;
				}
			}
		}
	
		/// <summary>
		/// Colunas que representam a Chave Primária no sistema Beltaro.
		/// </summary>
		[DataMember()]
		[Key()]
		[XmlElement()]
		[Editable(true)]
		[Display(Name="Id Loja", Description="", Order=10, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.ID_LOJA]")]
		public Nullable<int> IdLoja
		{
			// Second [Key] member alongside IdStkRomaneio; its filter path reaches the store
			// through STK_ROMANEIO.
			get
			{
				return (this._IdLoja);
			}
			set
			{
				if ((this._IdLoja != value))
				{
					this._IdLoja = value;
				}
			}
		}

        /// <summary>
        /// Code-to-text map used by LxMetodoRecontagemName. It returns the LX_METODO_RECONTAGEM
        /// domain values.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetLxMetodoRecontagemValues()
        {
            // Fetches the domain map on each call, and every read of LxMetodoRecontagemName calls
            // this, so the lookup is not held between reads.
            return Domains.LX_METODO_RECONTAGEM.GetValues();
        }

		/// <summary>
		/// Derived, read-only for editing, and excluded as a filter, yet still a data member, so
		/// serializers emit and assign it.
		/// </summary>
		[DataMember(IsRequired=false, Name="LxMetodoRecontagemName", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name="Lx Metodo Recontagem", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"")]
		public string LxMetodoRecontagemName
		{
			get
			{
                // IsNull is an extension from Beltaro.Tools applied to the short code; when it
                // reports null, the name becomes empty.
                if (this.LxMetodoRecontagem.IsNull())
                {
                    this._lxMetodoRecontagemName = string.Empty;
                }
                else
                {
				    // The key is the code's decimal text. For example, code 2 gives "2", so domain
				    // keys must use that exact form.
				    string _key = this.LxMetodoRecontagem.ToString();
                    var _values = this.GetLxMetodoRecontagemValues();

                    // A code missing from the domain gives an empty string instead of a
                    // KeyNotFoundException from the indexer.
                    var _value = _values.ContainsKey(_key) ? _values[_key] : string.Empty;

                    // Writes the cache only when the text changed; the returned value is the same
                    // either way.
                    if (_value != this._lxMetodoRecontagemName)
                        this._lxMetodoRecontagemName = _value;
                }
                // The result always reflects the code at the time of this read, not any value
                // stored earlier through the setter.
                return this._lxMetodoRecontagemName;
			}
			set
			{
				// Lets serializers and callers assign without error, but the next get replaces the
				// value from LxMetodoRecontagem.
				this._lxMetodoRecontagemName = value;
			}
		}

        /// <summary>
        /// Domain map for LX_TIPO_AJUSTE, fetched again on each read of LxTipoAjusteName.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetLxTipoAjusteValues()
        {
            return Domains.LX_TIPO_AJUSTE.GetValues();
        }

		/// <summary>
		/// Same pattern as LxMetodoRecontagemName: derived text, not editable, excluded as a
		/// filter.
		/// </summary>
		[DataMember(IsRequired=false, Name="LxTipoAjusteName", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name="Lx Tipo Ajuste", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"")]
		public string LxTipoAjusteName
		{
			get
			{
                // IsNull from Beltaro.Tools is applied here to the int code; when it reports null,
                // the name is empty.
                if (this.LxTipoAjuste.IsNull())
                {
                    this._lxTipoAjusteName = string.Empty;
                }
                else
                {
				    // For example, LxTipoAjuste = 3 gives the key "3", which must match a domain
				    // key exactly.
				    string _key = this.LxTipoAjuste.ToString();
                    var _values = this.GetLxTipoAjusteValues();

                    // An unknown adjustment code gives an empty name rather than an exception.
                    var _value = _values.ContainsKey(_key) ? _values[_key] : string.Empty;

                    if (_value != this._lxTipoAjusteName)
                        this._lxTipoAjusteName = _value;
                }
                // Always derived from the current LxTipoAjuste, so stale text from an earlier
                // assignment is never returned.
                return this._lxTipoAjusteName;
			}
			set
			{
				// Stored only until the next read, which recomputes the name from the code.
				this._lxTipoAjusteName = value;
			}
		}
        #endregion
	}
}
