/*
 * Four independent lookup classes hold flat rows: a branch (filial) with its economic group and
 * address, a banner/network, a commercial region and a store. Each one only stores values in
 * private backing fields behind public properties. Attributes carry the metadata: DataContract and
 * XML serialization, DataAnnotations display and validation, and FunctionalPoint filter keys that
 * map each property to a table and column path. Every setter except LxTipoLogradouroName's writes
 * only when the incoming value differs. LookUpTbcFilial is the one class with derived state:
 * LxTipoLogradouroName turns the numeric LxTipoLogradouro code into text through the dictionary
 * from GetLxTipoLogradouroValues. No call order is required, and instances share no state.
 */
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;using Beltaro.Tools;
using System;using Beltaro.Tools;

#pragma warning disable CS1591

namespace Beltaro.Operacional.CadastroBase.BV.Loja
{
#region LookUpTbcFilial

    /// <summary>
    /// <para>DisplayName: Filial</para>
    /// <para>ClassDescription: Look Up TBC_FILIAL</para>
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract(IsReference = false)]
    [FunctionalPoint(
	        ClassDescription = "Look Up TBC_FILIAL"
	    ,	DisplayName = "Filial"
	    ,	Height = 0
	    ,	Width = 0
	    ,   EdmEntityName = "TBC_FILIAL"
		)]
	public class LookUpTbcFilial
	{
		/// <summary>
		/// Each field backs exactly one property of LookUpTbcFilial and is reached only through it;
		/// nullable ids and all strings start as null, not as empty values.
		/// </summary>
		private System.Nullable<int> _IdFilialPfj;
		private string _CodigoPfj;
		private string _NomeFantasiaApelido;
		/// <summary>
		/// Unlike the other ids in this class, this one is a plain int, so an instance that was
		/// never filled reports economic group 0, which cannot be told apart from a real id 0.
		/// </summary>
		private int _IdGpeconFilial;
		private string _DescGrupoEconomico;
		private System.Nullable<int> _IdCep;
		private string _Cep;
		/// <summary>
		/// Numeric street-type code; LxTipoLogradouroName turns it into the lookup key through
		/// ToString, so changing this type changes the key strings the domain dictionary must
		/// contain.
		/// </summary>
		private System.Nullable<byte> _LxTipoLogradouro;
		private string _Logradouro;
		private string _Numero;
		private string _Complemento;
		private string _Bairro;
		private string _Municipio;
		private string _Uf;
		private System.Nullable<short> _IdPais;
		private string _DescPais;
		private string _ObsEndereco;
		private string _Obs;
		private System.Nullable<int> _IdMunicipio;
		private System.Nullable<short> _IdUf;
		/// <summary>
		/// Holds the last text produced for LxTipoLogradouroName. That getter overwrites it on
		/// every read, so it is a cache of the derived name and not an independent value.
		/// </summary>
		private string _lxTipoLogradouroName;

        /// <summary>
        /// <para>DisplayName: ID</para>
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
		[Key]
		[System.Xml.Serialization.XmlElementAttribute()]
        [Editable(true)]
        [Display(Name = "ID", Description = "", Order = 0, AutoGenerateField = false)]
        [FunctionalPoint(
                                    IsEditable = false
                                ,	ObjectClass = "TextBox"
                                ,	FilterDataKey = "TBC_FILIAL.ID_FILIAL_PFJ"
                        )]
		public System.Nullable<int> IdFilialPfj
        {
			// This is one of five [Key] properties in this class, with IdCep, IdPais, IdMunicipio
			// and IdUf, so the key declared through data annotations spans all five.
			get
            {
				// The getters in this class return the stored field directly, with no loading or
				// computation; only LxTipoLogradouroName derives its value.
				return _IdFilialPfj;
			}
			// Declared as an XML element rather than an attribute, as is every nullable id here,
			// because XmlSerializer cannot write a Nullable<T> as an attribute; strings and plain
			// ints use attributes.
			set
            {
				// Checking both the value and HasValue is needed because GetValueOrDefault alone
				// maps null to 0. Trace: with null stored and 0 incoming, both defaults are 0 but
				// HasValue is false against true, so 0 is stored. With 5 stored and 5 incoming,
				// neither test is true and the write is skipped.
				if ((_IdFilialPfj.GetValueOrDefault() != value.GetValueOrDefault()) || (_IdFilialPfj.HasValue != value.HasValue))
                {
					// No change event or dirty flag exists, so skipping an equal write only leaves
					// the field as it was.
					_IdFilialPfj = value;
				}
			}
		}

        /// <summary>
        /// <para>DisplayName: Código da Filial</para>
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
		[System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Código da Filial", Description = "", Order = 1, AutoGenerateField = true)]
        [StringLength(18)]
        [FunctionalPoint(
                                    IsEditable = false
                                ,	ObjectClass = "TextBox"
                                ,	FilterDataKey = "TBC_FILIAL.TBC_PFJ.CODIGO_PFJ"
                        )]
		public string CodigoPfj
        {
			get
            {
				return _CodigoPfj;
			}
			set
            {
				// C# string != compares contents ordinally, so null and "" count as different and
				// replace each other. The setter neither trims nor enforces the StringLength(18)
				// limit, which applies only when DataAnnotations validation runs.
				if (this._CodigoPfj != value)
                {
					this._CodigoPfj = value;
				}
			}
		}

        /// <summary>
        /// <para>DisplayName: Filial</para>
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
		[System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Filial", Description = "", Order = 2, AutoGenerateField = true)]
        [StringLength(60)]
        [FunctionalPoint(
                                    IsEditable = false
                                ,	ObjectClass = "TextBox"
                                ,	FilterDataKey = "TBC_FILIAL.TBC_PFJ.NOME_FANTASIA_APELIDO"
                        )]
		public string NomeFantasiaApelido
        {
			get
            {
				return _NomeFantasiaApelido;
			}
			set
            {
				// Same compare-then-assign pattern; the 60-character limit is again left to
				// validation.
				if (this._NomeFantasiaApelido != value)
                {
					this._NomeFantasiaApelido = value;
				}
			}
		}

        /// <summary>
        /// <para>DisplayName: Id Gupo Econômico</para>
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
		[System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Id Gupo Econômico", Description = "", Order = 3, AutoGenerateField = false)]
        [FunctionalPoint(
                                    IsEditable = false
                                ,	ObjectClass = "TextBox"
                                ,	FilterDataKey = "TBC_FILIAL.TBC_GRUPO_ECONOMICO.ID_GPECON"
                        )]
		public int IdGpeconFilial
        {
			// Reads 0 when no group was ever assigned, because the backing field is not nullable.
			get
            {
				return _IdGpeconFilial;
			}
			set
            {
				// Plain int comparison; an assignment of 0 over 0 is skipped, like any other equal
				// value.
				if (this._IdGpeconFilial != value)
                {
					this._IdGpeconFilial = value;
				}
			}
		}

        /// <summary>
        /// <para>DisplayName: Grupo Econômico</para>
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
		[System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Grupo Econômico", Description = "", Order = 4, AutoGenerateField = false)]
        [StringLength(60)]
        [FunctionalPoint(
                                    IsEditable = false
                                ,	ObjectClass = "TextBox"
                                ,	FilterDataKey = "TBC_FILIAL.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO"
                        )]
		public string DescGrupoEconomico
        {
			get
            {
				return _DescGrupoEconomico;
			}
			set
            {
				if (this._DescGrupoEconomico != value)
                {
					this._DescGrupoEconomico = value;
				}
			}
		}

        /// <summary>
        /// <para>DisplayName: Id Cep</para>
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
		[Key]
		[System.Xml.Serialization.XmlElementAttribute()]
        [Editable(true)]
        [Display(Name = "Id Cep", Description = "", Order = 5, AutoGenerateField = false)]
        [FunctionalPoint(
                                    IsEditable = false
                                ,	ObjectClass = "TextBox"
                                ,	FilterDataKey = "TBC_FILIAL.TBC_PFJ.GEO_CEP.ID_CEP"
                        )]
		public System.Nullable<int> IdCep
        {
			get
            {
				return _IdCep;
			}
			set
            {
				// Same null-versus-zero test as IdFilialPfj: a change from null to 0 or from 0 to
				// null is stored, and an equal value is skipped.
				if ((_IdCep.GetValueOrDefault() != value.GetValueOrDefault()) || (_IdCep.HasValue != value.HasValue))
                {
					_IdCep = value;
				}
			}
		}

        /// <summary>
        /// <para>DisplayName: CEP</para>
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
		[System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "CEP", Description = "", Order = 6, AutoGenerateField = false)]
        [StringLength(10)]
        [FunctionalPoint(
                                    IsEditable = false
                                ,	ObjectClass = "TextBox"
                                ,	FilterDataKey = "TBC_FILIAL.TBC_PFJ.CEP"
                        )]
		public string Cep
        {
			get
            {
				return _Cep;
			}
			set
            {
				// Postal code kept as text within StringLength(10), so any formatting the caller
				// passes in is stored as given.
				if (this._Cep != value)
                {
					this._Cep = value;
				}
			}
		}

        /// <summary>
        /// <para>DisplayName: Tipo de Logradouro</para>
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
		[System.Xml.Serialization.XmlElementAttribute()]
        [Editable(true)]
        [Display(Name = "Tipo de Logradouro", Description = "", Order = 7, AutoGenerateField = false)]
        [FunctionalPoint(
                                    IsEditable = false
                                ,	ObjectClass = "ComboBox"
                                ,	FilterDataKey = "TBC_FILIAL.TBC_PFJ.LX_TIPO_LOGRADOURO"
                        )]
		public System.Nullable<byte> LxTipoLogradouro
        {
			// The raw code is returned here; its readable text is available only through
			// LxTipoLogradouroName, which reads this value each time it is called.
			get
            {
				return _LxTipoLogradouro;
			}
			set
            {
				// Trace for a byte code: with 2 stored and null incoming, 2 against 0 differs and
				// null is stored; LxTipoLogradouroName then returns an empty string on its next
				// read.
				if ((_LxTipoLogradouro.GetValueOrDefault() != value.GetValueOrDefault()) || (_LxTipoLogradouro.HasValue != value.HasValue))
                {
					// The cached name is not refreshed here; it catches up lazily on the next read
					// of LxTipoLogradouroName.
					_LxTipoLogradouro = value;
				}
			}
		}

        /// <summary>
        /// <para>DisplayName: Logradouro</para>
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
		[System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Logradouro", Description = "", Order = 8, AutoGenerateField = false)]
        [StringLength(60)]
        [FunctionalPoint(
                                    IsEditable = false
                                ,	ObjectClass = "TextBox"
                                ,	FilterDataKey = "TBC_FILIAL.TBC_PFJ.LOGRADOURO"
                        )]
		public string Logradouro
        {
			get
            {
				return _Logradouro;
			}
			set
            {
				// Street-name text follows the same compare-then-assign pattern as the other
				// strings, with its 60-character limit left to validation.
				if (this._Logradouro != value)
                {
					this._Logradouro = value;
				}
			}
		}

        /// <summary>
        /// <para>DisplayName: Número</para>
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
		[System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Número", Description = "", Order = 9, AutoGenerateField = false)]
        [StringLength(60)]
        [FunctionalPoint(
                                    IsEditable = false
                                ,	ObjectClass = "TextBox"
                                ,	FilterDataKey = "TBC_FILIAL.TBC_PFJ.NUMERO"
                        )]
		public string Numero
        {
			get
            {
				return _Numero;
			}
			set
            {
				// Number is a string, so values with letters or suffixes are accepted up to 60
				// characters.
				if (this._Numero != value)
                {
					this._Numero = value;
				}
			}
		}

        /// <summary>
        /// <para>DisplayName: Complemento</para>
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
		[System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Complemento", Description = "", Order = 10, AutoGenerateField = false)]
        [StringLength(60)]
        [FunctionalPoint(
                                    IsEditable = false
                                ,	ObjectClass = "TextBox"
                                ,	FilterDataKey = "TBC_FILIAL.TBC_PFJ.COMPLEMENTO"
                        )]
		public string Complemento
        {
			get
            {
				return _Complemento;
			}
			set
            {
				if (this._Complemento != value)
                {
					this._Complemento = value;
				}
			}
		}

        /// <summary>
        /// <para>DisplayName: Bairro</para>
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
		[System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Bairro", Description = "", Order = 11, AutoGenerateField = false)]
        [StringLength(60)]
        [FunctionalPoint(
                                    IsEditable = false
                                ,	ObjectClass = "TextBox"
                                ,	FilterDataKey = "TBC_FILIAL.TBC_PFJ.BAIRRO"
                        )]
		public string Bairro
        {
			get
            {
				return _Bairro;
			}
			set
            {
				if (this._Bairro != value)
                {
					this._Bairro = value;
				}
			}
		}

        /// <summary>
        /// <para>DisplayName: Município</para>
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
		[System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Município", Description = "", Order = 12, AutoGenerateField = false)]
        [StringLength(60)]
        [FunctionalPoint(
                                    IsEditable = false
                                ,	ObjectClass = "TextBox"
                                ,	FilterDataKey = "TBC_FILIAL.TBC_PFJ.MUNICIPIO"
                        )]
		public string Municipio
        {
			get
            {
				return _Municipio;
			}
			set
            {
				// Municipality name is stored as text alongside IdMunicipio; the setter does not
				// keep the two in step.
				if (this._Municipio != value)
                {
					this._Municipio = value;
				}
			}
		}

        /// <summary>
        /// <para>DisplayName: UF</para>
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
		[System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "UF", Description = "", Order = 13, AutoGenerateField = false)]
        [StringLength(4)]
        [FunctionalPoint(
                                    IsEditable = false
                                ,	ObjectClass = "TextBox"
                                ,	FilterDataKey = "TBC_FILIAL.TBC_PFJ.UF"
                        )]
		public string Uf
        {
			// UF is capped at four characters by StringLength(4), the tightest limit among the
			// address strings.
			get
            {
				return _Uf;
			}
			set
            {
				if (this._Uf != value)
                {
					this._Uf = value;
				}
			}
		}

        /// <summary>
        /// <para>DisplayName: Id Pais</para>
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
		[Key]
		[System.Xml.Serialization.XmlElementAttribute()]
        [Editable(true)]
        [Display(Name = "Id Pais", Description = "", Order = 14, AutoGenerateField = false)]
        [FunctionalPoint(
                                    IsEditable = false
                                ,	ObjectClass = "TextBox"
                                ,	FilterDataKey = "TBC_FILIAL.TBC_PFJ.GEO_PAIS.ID_PAIS"
                        )]
		public System.Nullable<short> IdPais
        {
			get
            {
				return _IdPais;
			}
			set
            {
				// IdPais is a nullable short and follows the same null-versus-zero comparison as
				// the other nullable ids.
				if ((_IdPais.GetValueOrDefault() != value.GetValueOrDefault()) || (_IdPais.HasValue != value.HasValue))
                {
					_IdPais = value;
				}
			}
		}

        /// <summary>
        /// <para>DisplayName: País</para>
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
		[System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "País", Description = "", Order = 15, AutoGenerateField = false)]
        [StringLength(60)]
        [FunctionalPoint(
                                    IsEditable = false
                                ,	ObjectClass = "TextBox"
                                ,	FilterDataKey = "TBC_FILIAL.TBC_PFJ.PAIS"
                        )]
		public string DescPais
        {
			get
            {
				return _DescPais;
			}
			set
            {
				// Country text is independent of IdPais; setting one never changes the other.
				if (this._DescPais != value)
                {
					this._DescPais = value;
				}
			}
		}

        /// <summary>
        /// <para>DisplayName: Obs. do Endereco</para>
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
		[System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Obs. do Endereco", Description = "", Order = 16, AutoGenerateField = false)]
        [StringLength(250)]
        [FunctionalPoint(
                                    IsEditable = false
                                ,	ObjectClass = "TextBox"
                                ,	FilterDataKey = "TBC_FILIAL.TBC_PFJ.OBS_ENDERECO"
                        )]
		public string ObsEndereco
        {
			get
            {
				return _ObsEndereco;
			}
			// At StringLength(250) this is the longest text allowed in the class; the limit is
			// checked only by validation, never by this setter.
			set
            {
				if (this._ObsEndereco != value)
                {
					this._ObsEndereco = value;
				}
			}
		}

        /// <summary>
        /// <para>DisplayName: Observação</para>
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
		[System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Observação", Description = "", Order = 17, AutoGenerateField = false)]
        [StringLength(150)]
        [FunctionalPoint(
                                    IsEditable = false
                                ,	ObjectClass = "TextBox"
                                ,	FilterDataKey = "TBC_FILIAL.TBC_PFJ.GEO_CEP.OBS"
                        )]
		public string Obs
        {
			// Unlike ObsEndereco, this note's filter key runs through the GEO_CEP path rather than
			// the TBC_PFJ column.
			get
            {
				return _Obs;
			}
			set
            {
				if (this._Obs != value)
                {
					this._Obs = value;
				}
			}
		}

        /// <summary>
        /// <para>DisplayName: Id Municipio</para>
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
		[Key]
		[System.Xml.Serialization.XmlElementAttribute()]
        [Editable(true)]
        [Display(Name = "Id Municipio", Description = "", Order = 18, AutoGenerateField = true)]
        [FunctionalPoint(
                                    IsEditable = false
                                ,	ObjectClass = "TextBox"
                                ,	FilterDataKey = "TBC_FILIAL.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO"
                        )]
		public System.Nullable<int> IdMunicipio
        {
			get
            {
				return _IdMunicipio;
			}
			set
            {
				// Nullable int id for the municipality; it keeps the same null-versus-zero rule as
				// IdFilialPfj.
				if ((_IdMunicipio.GetValueOrDefault() != value.GetValueOrDefault()) || (_IdMunicipio.HasValue != value.HasValue))
                {
					_IdMunicipio = value;
				}
			}
		}

        /// <summary>
        /// <para>DisplayName: Id Uf</para>
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
		[Key]
		[System.Xml.Serialization.XmlElementAttribute()]
        [Editable(true)]
        [Display(Name = "Id Uf", Description = "", Order = 19, AutoGenerateField = true)]
        [FunctionalPoint(
                                    IsEditable = false
                                ,	ObjectClass = "TextBox"
                                ,	FilterDataKey = "TBC_FILIAL.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF"
                        )]
		public System.Nullable<short> IdUf
        {
			get
            {
				return _IdUf;
			}
			set
            {
				// Nullable short id for the state; the HasValue test lets null replace 0 and 0
				// replace null.
				if ((_IdUf.GetValueOrDefault() != value.GetValueOrDefault()) || (_IdUf.HasValue != value.HasValue))
                {
					_IdUf = value;
				}
			}
		}		public global::System.Collections.Generic.Dictionary<string,string> GetLxTipoLogradouroValues()
		{
			// Delegates each call to Domains.LxTipoLogradouro.GetValues with no caching in this
			// class, so every non-null read of LxTipoLogradouroName fetches the dictionary again.
			return global::Beltaro.Operacional.CadastroBase.BV.Domains.LxTipoLogradouro.GetValues();
		}

        /// <summary>
        /// <para>DisplayName: Tipo de Logradouro</para>
        /// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="LxTipoLogradouroName", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(false)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Tipo de Logradouro", Description = "", Order = 0, AutoGenerateField = true)]
		[global::Beltaro.Tools.FunctionalPoint(Precision=0, IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=false, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderBySequence=-1, ObjectClass="ComboBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="1")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "",EdmKey = "")]
			public string LxTipoLogradouroName
		{
			// Derives the street-type text on each read from LxTipoLogradouro. Its DataContract
			// attribute names it explicitly and keeps it with EmitDefaultValue, so the derived
			// text is serialized even when empty.
			get
			{
				// When the code is absent, the dictionary is never consulted; the cache is reset
				// and an empty string is returned.
				if(this.LxTipoLogradouro.IsNull())
				{
					_lxTipoLogradouroName = string.Empty;
					return _lxTipoLogradouroName;
				}
				// Nullable<byte>.ToString on a present value gives its decimal digits, so code 3
				// becomes key "3", and the domain dictionary must be keyed by those digit strings.
				string key = this.LxTipoLogradouro.ToString();
				var values = this.GetLxTipoLogradouroValues();
				// ContainsKey avoids a KeyNotFoundException for codes the domain does not list.
				// Trace: code 9 with no "9" key yields an empty string, not an error.
				string value = values.ContainsKey(key) ? values[key] : string.Empty;
				// The cache is written only when the looked-up text differs from what it already
				// holds.
				if((value != _lxTipoLogradouroName))
					_lxTipoLogradouroName = value;
				return _lxTipoLogradouroName;

			}
			set{
					// The assignment is unconditional, but the next read recomputes from
					// LxTipoLogradouro and replaces what was set here.
					_lxTipoLogradouroName = value;
				}
		}
	}
#endregion


#region LookUpTbcBandeiraRede

    /// <summary>
    /// <para>DisplayName: Bandeira / Rede</para>
    /// <para>ClassDescription: Rede</para>
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract(IsReference = false)]
    [FunctionalPoint(
	        ClassDescription = "Rede"
	    ,	DisplayName = "Bandeira / Rede"
	    ,	Height = 0
	    ,	Width = 0
	    ,   EdmEntityName = "TBC_BANDEIRA_REDE"
		)]
	public class LookUpTbcBandeiraRede
	{
		/// <summary>
		/// Backing fields for the banner/network lookup: code and description as text, plus a
		/// nullable id.
		/// </summary>
		private string _CodBandeiraRede;
		private string _DescBandeiraRede;
		private System.Nullable<int> _IdBandeiraRede;

        /// <summary>
        /// <para>DisplayName: Código da Bandeira / Rede</para>
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
		[System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Código da Bandeira / Rede", Description = "", Order = 0, AutoGenerateField = true)]
        [StringLength(25)]
        [FunctionalPoint(
                                    IsEditable = false
                                ,	ObjectClass = "TextBox"
                                ,	FilterDataKey = "TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE"
                        )]
		public string CodBandeiraRede
        {
			get
            {
				return _CodBandeiraRede;
			}
			set
            {
				// Compare-then-assign, as in the other classes; the code is limited to 25
				// characters by StringLength, checked only during validation.
				if (this._CodBandeiraRede != value)
                {
					this._CodBandeiraRede = value;
				}
			}
		}

        /// <summary>
        /// <para>DisplayName: Bandeira / Rede</para>
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
		[System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Bandeira / Rede", Description = "", Order = 1, AutoGenerateField = true)]
        [StringLength(60)]
        [FunctionalPoint(
                                    IsEditable = false
                                ,	ObjectClass = "TextBox"
                                ,	FilterDataKey = "TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE"
                        )]
		public string DescBandeiraRede
        {
			get
            {
				return _DescBandeiraRede;
			}
			set
            {
				// The description follows the same pattern, with a 60-character limit.
				if (this._DescBandeiraRede != value)
                {
					this._DescBandeiraRede = value;
				}
			}
		}

        /// <summary>
        /// <para>DisplayName: Id</para>
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
		[Key]
		[System.Xml.Serialization.XmlElementAttribute()]
        [Editable(true)]
        [Display(Name = "Id", Description = "", Order = 2, AutoGenerateField = false)]
        [FunctionalPoint(
                                    IsEditable = false
                                ,	ObjectClass = "TextBox"
                                ,	FilterDataKey = "TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE"
                        )]
		public System.Nullable<int> IdBandeiraRede
        {
			// The only [Key] in this class, so the annotated key is this single id.
			get
            {
				return _IdBandeiraRede;
			}
			set
            {
				// The null-versus-zero check matches the other nullable ids: a change between null
				// and 0 is stored, and an equal value is skipped.
				if ((_IdBandeiraRede.GetValueOrDefault() != value.GetValueOrDefault()) || (_IdBandeiraRede.HasValue != value.HasValue))
                {
					_IdBandeiraRede = value;
				}
			}
		}
	}
#endregion


#region LookUpTbcRegiaoComercial

    /// <summary>
    /// <para>DisplayName: Região Comercial</para>
    /// <para>ClassDescription: Look Up TBC_REGIAO_COMERCIAL</para>
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract(IsReference = false)]
    [FunctionalPoint(
	        ClassDescription = "Look Up TBC_REGIAO_COMERCIAL"
	    ,	DisplayName = "Região Comercial"
	    ,	Height = 0
	    ,	Width = 0
	    ,   EdmEntityName = "TBC_REGIAO_COMERCIAL"
		)]
	public class LookUpTbcRegiaoComercial
	{
		/// <summary>
		/// Backing fields for the commercial-region lookup, with the same code, description and
		/// nullable id layout as the banner/network class.
		/// </summary>
		private string _CodRegiaoComercial;
		private string _DescRegiaoComercial;
		private System.Nullable<int> _IdRegiaoComercial;

        /// <summary>
        /// <para>DisplayName: Código da Região Comercial</para>
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
		[System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Código da Região Comercial", Description = "", Order = 0, AutoGenerateField = true)]
        [StringLength(6)]
        [FunctionalPoint(
                                    IsEditable = false
                                ,	ObjectClass = "TextBox"
                                ,	FilterDataKey = "TBC_REGIAO_COMERCIAL.COD_REGIAO_COMERCIAL"
                        )]
		public string CodRegiaoComercial
        {
			get
            {
				return _CodRegiaoComercial;
			}
			set
            {
				// The region code is capped at six characters by StringLength(6); the setter
				// itself stores any length.
				if (this._CodRegiaoComercial != value)
                {
					this._CodRegiaoComercial = value;
				}
			}
		}

        /// <summary>
        /// <para>DisplayName: Região Comercial</para>
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
		[System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Região Comercial", Description = "", Order = 1, AutoGenerateField = true)]
        [StringLength(60)]
        [FunctionalPoint(
                                    IsEditable = false
                                ,	ObjectClass = "TextBox"
                                ,	FilterDataKey = "TBC_REGIAO_COMERCIAL.DESC_REGIAO_COMERCIAL"
                        )]
		public string DescRegiaoComercial
        {
			get
            {
				return _DescRegiaoComercial;
			}
			set
            {
				// The region description is stored only when it differs from the current text;
				// there is no other side effect.
				if (this._DescRegiaoComercial != value)
                {
					this._DescRegiaoComercial = value;
				}
			}
		}

        /// <summary>
        /// <para>DisplayName: Id</para>
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
		[Key]
		[System.Xml.Serialization.XmlElementAttribute()]
        [Editable(true)]
        [Display(Name = "Id", Description = "", Order = 2, AutoGenerateField = false)]
        [FunctionalPoint(
                                    IsEditable = false
                                ,	ObjectClass = "TextBox"
                                ,	FilterDataKey = "TBC_REGIAO_COMERCIAL.ID_REGIAO_COMERCIAL"
                        )]
		public System.Nullable<int> IdRegiaoComercial
        {
			get
            {
				return _IdRegiaoComercial;
			}
			set
            {
				// The nullable region id uses the same comparison as the other nullable ids; null
				// and 0 count as distinct values.
				if ((_IdRegiaoComercial.GetValueOrDefault() != value.GetValueOrDefault()) || (_IdRegiaoComercial.HasValue != value.HasValue))
                {
					_IdRegiaoComercial = value;
				}
			}
		}
	}
#endregion


#region LookUpLjvLoja

    /// <summary>
    /// <para>DisplayName: Loja</para>
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract(IsReference = false)]
    [FunctionalPoint(
	        ClassDescription = ""
	    ,	DisplayName = "Loja"
	    ,	Entities = "LJV_LOJA:IdLoja"
	    ,	Height = 0
	    ,	Width = 0
	    ,   EdmEntityName = "LJV_LOJA"
		)]
	public class LookUpLjvLoja
	{
		/// <summary>
		/// Backing fields for the store lookup. _IdLoja is a plain int, so an unfilled instance
		/// reports id 0.
		/// </summary>
		private string _CodLoja;
		private string _DescLoja;
		private int _IdLoja;

        /// <summary>
        /// <para>DisplayName: Código da Loja</para>
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
		[System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Código da Loja", Description = "", Order = 0, AutoGenerateField = true)]
        [StringLength(6)]
        [FunctionalPoint(
                                    IsEditable = false
                                ,	ObjectClass = "TextBox"
                                ,	FilterDataKey = "LJV_LOJA.COD_LOJA"
                        )]
		public string CodLoja
        {
			get
            {
				return _CodLoja;
			}
			set
            {
				// The store code is held to six characters by StringLength(6), enforced only when
				// validation runs.
				if (this._CodLoja != value)
                {
					this._CodLoja = value;
				}
			}
		}

        /// <summary>
        /// <para>DisplayName: Loja</para>
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
		[System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Loja", Description = "", Order = 1, AutoGenerateField = true)]
        [StringLength(60)]
        [FunctionalPoint(
                                    IsEditable = false
                                ,	ObjectClass = "TextBox"
                                ,	FilterDataKey = "LJV_LOJA.DESC_LOJA"
                        )]
		public string DescLoja
        {
			get
            {
				return _DescLoja;
			}
			set
            {
				// The store description follows the same compare-then-assign pattern, with a
				// 60-character limit.
				if (this._DescLoja != value)
                {
					this._DescLoja = value;
				}
			}
		}

        /// <summary>
        /// <para>DisplayName: Id</para>
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
		[Key]
		[System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Id", Description = "", Order = 2, AutoGenerateField = false)]
        [FunctionalPoint(
                                    IsEditable = false
                                ,	ObjectClass = "TextBox"
                                ,	FilterDataKey = "LJV_LOJA.ID_LOJA"
                        )]
		public int IdLoja
        {
			// The key is a non-nullable int and so is serialized as an XML attribute, unlike the
			// nullable ids in the other classes. The class-level Entities setting also names
			// IdLoja.
			get
            {
				return _IdLoja;
			}
			set
            {
				// A plain int comparison; assigning the current id again is skipped with no other
				// effect.
				if (this._IdLoja != value)
                {
					this._IdLoja = value;
				}
			}
		}
	}
#endregion

}
