/*
 * Holds one address row for a lookup over TBC_PFJ_ENDERECO, with each column as a plain backed
 * property and two derived text properties that turn the byte type codes into display names. The
 * class carries data-contract and XML serialization attributes, and the Display and
 * FunctionalPoint attributes hold column metadata. LxTipoEnderecoName and LxTipoLogradouroName
 * read their codes from the LxTipoEndereco and LxTipoLogradouro properties and look them up in the
 * domain dictionaries returned by GetLxTipoEnderecoValues and GetLxTipoLogradouroValues. No call
 * order is needed, because the name getters recompute on every read.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

using Beltaro.Tools;
using Beltaro.Adm.NF.BV.Domains;


namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
	/// <summary>
	/// IsReference = false makes the data contract serializer write each instance inline without
	/// object-reference ids.
	/// </summary>
	[Serializable]
  	[DataContract(IsReference = false)]
	[FunctionalPoint("ClassDescription[Look Up TBC_PFJ_ENDERECO];DisplayName[Look Up Endereços];Height[0];Width[0]" +
		";EdmEntityName[TBC_PFJ_ENDERECO]")]
    public class LookUpTbcPfjEndereco
	{
		/// <summary>
		/// The backing fields hold the values exactly as last set, and no setter trims, validates
		/// or enforces the StringLength limits. _lxTipoEnderecoName and _lxTipoLogradouroName act
		/// only as caches that the name getters overwrite.
		/// </summary>
		private System.Nullable<int> _IdPfjEndereco;
		private bool _Inativo;
		private int _IdPfj;
		private byte _LxTipoEndereco;
		private string _NomeEndereco;
		private System.Nullable<byte> _LxTipoLogradouro;
		private string _Logradouro;
		private string _Numero;
		private string _Bairro;
		private string _Cep;
		private string _Uf;
		private string _Pais;
		private string _Complemento;
		private string _ObsEndereco;
		private string _InscrEstadual;
		private string _lxTipoEnderecoName;
		private string _lxTipoLogradouroName;

















		/// <summary>
		/// Both IdPfjEndereco and IdPfj carry Key, so the key is composite. This one is nullable
		/// and serialized as an XmlElement, because XmlSerializer does not accept a nullable value
		/// type as an XmlAttribute.
		/// </summary>
		[DataMember, System.ComponentModel.DataAnnotations.Key, XmlElement]
		[Editable(true), Display(Name="Id Pfj Endereco", Description="", Order = 0, AutoGenerateField = false, GroupName= "", ResourceType = null)]			
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ_ENDERECO.ID_PFJ_ENDERECO]")]
		public System.Nullable<int> IdPfjEndereco
		{
			get
			{
				return _IdPfjEndereco;
			}
			set
			{
				// The inequality guard skips only a redundant write, so the result matches a plain
				// assignment, and no event or other side effect follows a change. Every setter in
				// the class uses this same pattern.
				if( this._IdPfjEndereco != value)
				{
					_IdPfjEndereco = value;
				}
			}
		}


        /// <summary>
        /// A bool serializes as an XML attribute, and an unset value reads as false.
        /// </summary>
        [DataMember, XmlAttribute]
        [Editable(true), Display(Name="Inativo", Description="", Order = 1, AutoGenerateField = false, GroupName= "", ResourceType = null)]			
		[FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[TBC_PFJ_ENDERECO.INATIVO]")]
		public bool Inativo
		{
			get
			{
				return _Inativo;
			}
			set
			{
				if( this._Inativo != value)
				{
					_Inativo = value;
				}
			}
		}


		/// <summary>
		/// This is the second part of the composite key, and its FilterDataKey points through
		/// TBC_PFJ rather than at a column of this table.
		/// </summary>
		[DataMember, System.ComponentModel.DataAnnotations.Key, XmlAttribute]
		[Editable(true), Display(Name="Id Pfj", Description="", Order = 2, AutoGenerateField = false, GroupName= "", ResourceType = null)]			
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ_ENDERECO.TBC_PFJ.ID_PFJ]")]
		public int IdPfj
		{
			get
			{
				return _IdPfj;
			}
			set
			{
				if( this._IdPfj != value)
				{
					_IdPfj = value;
				}
			}
		}


        /// <summary>
        /// This byte code is the input for LxTipoEnderecoName. Its Display name is the same one the
        /// derived name property shows.
        /// </summary>
        [DataMember, XmlAttribute]
       [Editable(true), Display(Name="Tipo de Endereço", Description="", Order = 3, AutoGenerateField = true, GroupName= "", ResourceType = null)]			
		[FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[TBC_PFJ_ENDERECO.LX_TIPO_ENDERECO]")]
		public byte LxTipoEndereco
		{
			get
			{
				return _LxTipoEndereco;
			}
			set
			{
				if( this._LxTipoEndereco != value)
				{
					_LxTipoEndereco = value;
				}
			}
		}


        /// <summary>
        /// StringLength(30) is metadata for validators only, and longer values are stored unchanged
        /// by the setter.
        /// </summary>
        [DataMember, XmlAttribute]
        [Editable(true), Display(Name="Identificação do Endereço", Description="", Order = 4, AutoGenerateField = true, GroupName= "", ResourceType = null)]			
		[StringLength(30)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ_ENDERECO.NOME_ENDERECO]")]
		public string NomeEndereco
		{
			get
			{
				return _NomeEndereco;
			}
			set
			{
				if( this._NomeEndereco != value)
				{
					_NomeEndereco = value;
				}
			}
		}


        /// <summary>
        /// This nullable code feeds LxTipoLogradouroName. Like IdPfjEndereco, it uses XmlElement
        /// because it is nullable.
        /// </summary>
        [DataMember, XmlElement]
        [Editable(true), Display(Name="Tipo de Logradouro", Description="", Order = 5, AutoGenerateField = true, GroupName= "", ResourceType = null)]			
		[FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[TBC_PFJ_ENDERECO.LX_TIPO_LOGRADOURO]")]
		public System.Nullable<byte> LxTipoLogradouro
		{
			get
			{
				return _LxTipoLogradouro;
			}
			set
			{
				if( this._LxTipoLogradouro != value)
				{
					_LxTipoLogradouro = value;
				}
			}
		}


        [DataMember, XmlAttribute]
        [Editable(true), Display(Name="Logradouro", Description="", Order = 6, AutoGenerateField = true, GroupName= "", ResourceType = null)]			
		[StringLength(60)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ_ENDERECO.LOGRADOURO]")]
		public string Logradouro
		{
			get
			{
				return _Logradouro;
			}
			set
			{
				if( this._Logradouro != value)
				{
					_Logradouro = value;
				}
			}
		}


        [DataMember, XmlAttribute]
        [Editable(true), Display(Name="Número", Description="", Order = 7, AutoGenerateField = true, GroupName= "", ResourceType = null)]			
		[StringLength(60)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ_ENDERECO.NUMERO]")]
		public string Numero
		{
			get
			{
				return _Numero;
			}
			set
			{
				if( this._Numero != value)
				{
					_Numero = value;
				}
			}
		}


        [DataMember, XmlAttribute]
        [Editable(true), Display(Name="Bairro", Description="", Order = 8, AutoGenerateField = true, GroupName= "", ResourceType = null)]			
		[StringLength(60)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ_ENDERECO.BAIRRO]")]
		public string Bairro
		{
			get
			{
				return _Bairro;
			}
			set
			{
				if( this._Bairro != value)
				{
					_Bairro = value;
				}
			}
		}


        /// <summary>
        /// The limit here is 10 characters, set by StringLength(10).
        /// </summary>
        [DataMember, XmlAttribute]
        [Editable(true), Display(Name="Cep", Description="", Order = 9, AutoGenerateField = true, GroupName= "", ResourceType = null)]			
		[StringLength(10)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ_ENDERECO.CEP]")]
		public string Cep
		{
			get
			{
				return _Cep;
			}
			set
			{
				if( this._Cep != value)
				{
					_Cep = value;
				}
			}
		}


        /// <summary>
        /// Only 4 characters are allowed, by StringLength(4).
        /// </summary>
        [DataMember, XmlAttribute]
        [Editable(true), Display(Name="UF", Description="", Order = 10, AutoGenerateField = true, GroupName= "", ResourceType = null)]			
		[StringLength(4)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ_ENDERECO.UF]")]
		public string Uf
		{
			get
			{
				return _Uf;
			}
			set
			{
				if( this._Uf != value)
				{
					_Uf = value;
				}
			}
		}


        [DataMember, XmlAttribute]
        [Editable(true), Display(Name="País", Description="", Order = 11, AutoGenerateField = true, GroupName= "", ResourceType = null)]			
		[StringLength(60)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ_ENDERECO.PAIS]")]
		public string Pais
		{
			get
			{
				return _Pais;
			}
			set
			{
				if( this._Pais != value)
				{
					_Pais = value;
				}
			}
		}


        [DataMember, XmlAttribute]
        [Editable(true), Display(Name="Complemento", Description="", Order = 12, AutoGenerateField = true, GroupName= "", ResourceType = null)]			
		[StringLength(60)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ_ENDERECO.COMPLEMENTO]")]
		public string Complemento
		{
			get
			{
				return _Complemento;
			}
			set
			{
				if( this._Complemento != value)
				{
					_Complemento = value;
				}
			}
		}


        /// <summary>
        /// At 250 characters, StringLength(250) gives the longest text column in this row.
        /// </summary>
        [DataMember, XmlAttribute]
        [Editable(true), Display(Name="Observação", Description="", Order = 13, AutoGenerateField = true, GroupName= "", ResourceType = null)]			
		[StringLength(250)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ_ENDERECO.OBS_ENDERECO]")]
		public string ObsEndereco
		{
			get
			{
				return _ObsEndereco;
			}
			set
			{
				if( this._ObsEndereco != value)
				{
					_ObsEndereco = value;
				}
			}
		}


        [DataMember, XmlAttribute]
        [Editable(true), Display(Name="Inscrição Estadual", Description="", Order = 14, AutoGenerateField = true, GroupName= "", ResourceType = null)]			
		[StringLength(20)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ_ENDERECO.INSCR_ESTADUAL]")]
		public string InscrEstadual
		{
			get
			{
				return _InscrEstadual;
			}
			set
			{
				if( this._InscrEstadual != value)
				{
					_InscrEstadual = value;
				}
			}
		}

        /// <summary>
        /// Returns the domain map for address types, keyed by the code's decimal text, which
        /// LxTipoEnderecoName consults on each read.
        /// </summary>
        public Dictionary<string, string> GetLxTipoEnderecoValues()
        {
            return LX_TIPO_ENDERECO.GetValues();
        }

        /// <summary>
        /// EmitDefaultValue = true makes the serializer write this name even when it is null or
        /// empty. ExcludedAsFilter[true] in the FunctionalPoint string keeps the derived text out
        /// of filtering.
        /// </summary>
        [DataMember(
            EmitDefaultValue = true,
            IsRequired = false,
            Name = "LxTipoEnderecoName")]
        [XmlAttribute]
        [Editable(false), Display(Name = "Tipo de Endereço", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false]" +
     ";IsNull[false];DomainName[];KpiName[]" +
     ";KpiRelatedAttribute[];DefaultValue[]" +
     ";DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None]" +
     ";ObjectClass[ComboBox];ConnectedField[]" +
     ";Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxTipoEnderecoName
        {
            get
            {
                // When IsNull reports no code, the cached name is cleared to an empty string
                // instead of being looked up.
                if (LxTipoEndereco.IsNull())
                {
                    _lxTipoEnderecoName = string.Empty;
                }
                else
                {
                    // The key is the code in decimal form, so a code of 2 becomes "2" and must
                    // match a dictionary key written the same way.
                    var key = LxTipoEndereco.ToString();
                    var dic = GetLxTipoEnderecoValues();
                    // ContainsKey avoids a KeyNotFoundException for codes the domain does not
                    // list. For example, an unlisted code 9 yields an empty string rather than an
                    // error.
                    var removeClassName = dic.ContainsKey(key) ? dic[key] : string.Empty;
                    // The comparison only skips an assignment that would not change anything, so
                    // after this block the field always equals the looked-up text.
                    if (removeClassName != _lxTipoEnderecoName)
                        _lxTipoEnderecoName = removeClassName;
                }
                // Both branches overwrite the field before this return, so a value stored through
                // the setter is never returned by a later read.
                return _lxTipoEnderecoName;
            }
            set
            {
                // A deserialized or assigned name is kept only until the next get, which replaces
                // it with the text derived from LxTipoEndereco.
                _lxTipoEnderecoName = value;
            }
        }

        /// <summary>
        /// Responsável por retornar os valores do domínio LxTipoLogradouro.
        /// </summary>
        public Dictionary<string, string> GetLxTipoLogradouroValues()
        {
            // The full namespace path is needed here because inside this class the simple name
            // LxTipoLogradouro refers to the nullable property, not to the domain type.
            return Beltaro.Adm.NF.BV.Domains.LxTipoLogradouro.GetValues();
        }

        /// <summary>
        /// This mirrors LxTipoEnderecoName but is driven by the nullable LxTipoLogradouro code.
        /// </summary>
        [DataMember(
            EmitDefaultValue = true,
            IsRequired = false,
            Name = "LxTipoLogradouroName")]
        [XmlAttribute]
        [Editable(false), Display(Name = "Tipo de Logradouro", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false]" +
    ";IsNull[false];DomainName[];KpiName[]" +
    ";KpiRelatedAttribute[];DefaultValue[]" +
    ";DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None]" +
    ";ObjectClass[ComboBox];ConnectedField[]" +
    ";Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxTipoLogradouroName
        {
            get
            {
                // A missing type-of-street code gives an empty name, so the row never shows text
                // from an earlier code.
                if (LxTipoLogradouro.IsNull())
                {
                    _lxTipoLogradouroName = string.Empty;
                }
                else
                {
                    // ToString on the nullable code gives the number's text. For example, 3
                    // becomes "3", which is the lookup key in the LxTipoLogradouro domain.
                    var key = LxTipoLogradouro.ToString();
                    var dic = GetLxTipoLogradouroValues();
                    // An unknown code maps to an empty string, the same result as a missing code.
                    var removeClassName = dic.ContainsKey(key) ? dic[key] : string.Empty;
                    if (removeClassName != _lxTipoLogradouroName)
                        _lxTipoLogradouroName = removeClassName;
                }
                return _lxTipoLogradouroName;
            }
            set
            {
                // As with the address-type name, a value set here only lasts until the getter
                // recomputes it from the code.
                _lxTipoLogradouroName = value;
            }
        }
    }
}
