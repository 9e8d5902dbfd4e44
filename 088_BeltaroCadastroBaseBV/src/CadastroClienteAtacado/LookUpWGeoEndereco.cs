/*
 * Holds one flat address record as a serializable object: text fields such as Cep, Logradouro,
 * Bairro and the Desc and Sigla values, the Id identifiers for each level, the Inativo flags, and
 * Obs. Every stored property uses the same pattern: a private backing field, a getter that returns
 * it, and a setter that writes only when the value differs. The one computed member,
 * LxTipoLogradouroName, turns the byte code in LxTipoLogradouro into text by looking it up in the
 * dictionary returned from GetLxTipoLogradouroValues, and it does this on every read. Attributes
 * control serialization, the key, length limits and display order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices;
using Beltaro.Tools;
using Domains = Beltaro.CadastroBase.BV.Domains;

#region Metadados


namespace Beltaro.CadastroBase.BV.CadastroClienteAtacado
{
    /// <summary>
    /// Only IdPais carries Key, so records with the same IdPais share a key even when their Cep or
    /// IdMunicipio differ.
    /// </summary>
    [Serializable()]
	[DataContract(IsReference = false)] 
	[FunctionalPoint("ClassDescription[];DisplayName[Endereço];Height[0];Width[0];EdmEntityName[W_GEO_ENDERECO]")]
    public class LookUpWGeoEndereco   
    {
		#region Atributos
	
		/// <summary>
		/// The string fields start null. XmlSerializer writes them as attributes when they are
		/// present.
		/// </summary>
		private string _Cep;
		/// <summary>
		/// This holds a code, not text. The text is resolved on demand through
		/// LxTipoLogradouroName.
		/// </summary>
		private byte? _LxTipoLogradouro;
		private string _Logradouro;
		private string _Bairro;
		private string _DescMunicipio;
		private string _SiglaUf;
		private string _DescUf;
		private string _DescPais;
		private string _CodMunicipioIbge;
		private string _SiglaPais;
		private Nullable<int> _IdCep;
		private Nullable<int> _IdMunicipio;
		/// <summary>
		/// This field is not nullable, so a new instance reports IdPais as 0 rather than as
		/// missing.
		/// </summary>
		private short _IdPais;
		private short? _IdUf;
		private Nullable<bool> _InativoCep;
		private Nullable<bool> _InativoMunicipio;
		private Nullable<bool> _InativoUf;
		/// <summary>
		/// This is the only non-nullable flag, so an instance that was never set reads as false,
		/// meaning not inactive.
		/// </summary>
		private bool _InativoPais;
		private string _Obs;
		/// <summary>
		/// Backing store for the computed name. The getter overwrites it on every read.
		/// </summary>
		private string _lxTipoLogradouroName;
		
        #endregion
        
        #region Campos
        
        /// <summary>
        /// StringLength(9) is checked only by validators. The setter accepts and stores longer
        /// strings unchanged.
        /// </summary>
        [DataMember()]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="CEP", Description="", Order=0, AutoGenerateField=true)]
		[StringLength(9)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.CEP]")]
        public string Cep
        {
            get
            {
                return this._Cep;
            }
            set
            {
                if (this._Cep != value)
                {
                    this._Cep = value;
                }
            }
        }
        
        /// <summary>
        /// Nullable byte code, from 0 to 255 or null. It is serialized as an element, and
        /// LxTipoLogradouroName turns it into text.
        /// </summary>
        [DataMember()]
        [XmlElement]
        [Editable(true)]
        [Display(Name="Tipo do Logradouro", Description="", Order=1, AutoGenerateField=true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[W_GEO_ENDERECO.LX_TIPO_LOGRADOURO]")]
        public byte? LxTipoLogradouro
        {
            get
            {
                return this._LxTipoLogradouro;
            }
            set
            {
                if (this._LxTipoLogradouro != value)
                {
                    this._LxTipoLogradouro = value;
                }
            }
        }
        
        /// <summary>
        /// Like the other string members, the length given here is a validation limit only, and
        /// null is stored as null.
        /// </summary>
        [DataMember()]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Logradouro", Description="", Order=2, AutoGenerateField=true)]
		[StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.LOGRADOURO]")]
        public string Logradouro
        {
            get
            {
                return this._Logradouro;
            }
            set
            {
                if (this._Logradouro != value)
                {
                    this._Logradouro = value;
                }
            }
        }
        
        [DataMember()]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Bairro", Description="", Order=3, AutoGenerateField=true)]
		[StringLength(40)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.BAIRRO]")]
        public string Bairro
        {
            get
            {
                return this._Bairro;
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
        /// Carries the municipality text together with IdMunicipio and CodMunicipioIbge. The
        /// setters do not keep these three in agreement with each other.
        /// </summary>
        [DataMember()]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Município", Description="", Order=4, AutoGenerateField=true)]
		[StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.DESC_MUNICIPIO]")]
        public string DescMunicipio
        {
            get
            {
                return this._DescMunicipio;
            }
            set
            {
                if (this._DescMunicipio != value)
                {
                    this._DescMunicipio = value;
                }
            }
        }
        
        /// <summary>
        /// Limited to 10 characters for validation. It is stored alongside DescUf and IdUf without
        /// any cross-check.
        /// </summary>
        [DataMember()]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Sigla da UF", Description="", Order=5, AutoGenerateField=true)]
		[StringLength(10)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.SIGLA_UF]")]
        public string SiglaUf
        {
            get
            {
                return this._SiglaUf;
            }
            set
            {
                if (this._SiglaUf != value)
                {
                    this._SiglaUf = value;
                }
            }
        }
        
        [DataMember()]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="UF", Description="", Order=6, AutoGenerateField=true)]
		[StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.DESC_UF]")]
        public string DescUf
        {
            get
            {
                return this._DescUf;
            }
            set
            {
                if (this._DescUf != value)
                {
                    this._DescUf = value;
                }
            }
        }
        
        [DataMember()]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="País", Description="", Order=7, AutoGenerateField=true)]
		[StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.DESC_PAIS]")]
        public string DescPais
        {
            get
            {
                return this._DescPais;
            }
            set
            {
                if (this._DescPais != value)
                {
                    this._DescPais = value;
                }
            }
        }
        
        /// <summary>
        /// The code is stored as text, not as a number, so leading zeros kept in the string survive
        /// serialization.
        /// </summary>
        [DataMember()]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Código do Município IBGE", Description="", Order=8, AutoGenerateField=true)]
		[StringLength(10)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.COD_MUNICIPIO_IBGE]")]
        public string CodMunicipioIbge
        {
            get
            {
                return this._CodMunicipioIbge;
            }
            set
            {
                if (this._CodMunicipioIbge != value)
                {
                    this._CodMunicipioIbge = value;
                }
            }
        }
        
        /// <summary>
        /// This is the first member with AutoGenerateField=false. From here to InativoPais, the
        /// members are left out of generated displays, and Obs is the only later member shown
        /// again.
        /// </summary>
        [DataMember()]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Sigla do País", Description="", Order=9, AutoGenerateField=false)]
		[StringLength(5)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.SIGLA_PAIS]")]
        public string SiglaPais
        {
            get
            {
                return this._SiglaPais;
            }
            set
            {
                if (this._SiglaPais != value)
                {
                    this._SiglaPais = value;
                }
            }
        }
        
        /// <summary>
        /// The nullable identifiers are written as XML elements, unlike the non-nullable IdPais,
        /// which is an attribute.
        /// </summary>
        [DataMember()]
        [XmlElement]
        [Editable(true)]
        [Display(Name="Id Cep", Description="", Order=10, AutoGenerateField=false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.ID_CEP]")]
        public Nullable<int> IdCep
        {
            get
            {
                return this._IdCep;
            }
            set
            {
                if (this._IdCep != value)
                {
                    this._IdCep = value;
                }
            }
        }
        
        [DataMember()]
        [XmlElement]
        [Editable(true)]
        [Display(Name="Id Municipio", Description="", Order=11, AutoGenerateField=false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.ID_MUNICIPIO]")]
        public Nullable<int> IdMunicipio
        {
            get
            {
                return this._IdMunicipio;
            }
            set
            {
                if (this._IdMunicipio != value)
                {
                    this._IdMunicipio = value;
                }
            }
        }
        
        /// <summary>
        /// The key of the record. Because it is a non-nullable short, it cannot express missing and
        /// defaults to 0, and values must fit from -32768 to 32767.
        /// </summary>
        [Key()]
        [DataMember()]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Id Pais", Description="", Order=12, AutoGenerateField=false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.ID_PAIS]")]
        public short IdPais
        {
            get
            {
                return this._IdPais;
            }
            set
            {
                // For a non-nullable short, the guard skips only an identical value. Any other
                // value, including 0, is written.
                if (this._IdPais != value)
                {
                    this._IdPais = value;
                }
            }
        }
        
        [DataMember()]
        [XmlElement]
        [Editable(true)]
        [Display(Name="Id Uf", Description="", Order=13, AutoGenerateField=false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.ID_UF]")]
        public short? IdUf
        {
            get
            {
                return this._IdUf;
            }
            set
            {
                if (this._IdUf != value)
                {
                    this._IdUf = value;
                }
            }
        }
        
        /// <summary>
        /// The three nullable Inativo flags each have three states: true, false, or null for
        /// unknown. Consumers must handle null separately from false.
        /// </summary>
        [DataMember()]
        [XmlElement]
        [Editable(true)]
        [Display(Name="CEP Inativo", Description="", Order=14, AutoGenerateField=false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[W_GEO_ENDERECO.INATIVO_CEP]")]
        public Nullable<bool> InativoCep
        {
            get
            {
                return this._InativoCep;
            }
            set
            {
                if (this._InativoCep != value)
                {
                    this._InativoCep = value;
                }
            }
        }
        
        [DataMember()]
        [XmlElement]
        [Editable(true)]
        [Display(Name="Município Inativo", Description="", Order=15, AutoGenerateField=false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[W_GEO_ENDERECO.INATIVO_MUNICIPIO]")]
        public Nullable<bool> InativoMunicipio
        {
            get
            {
                return this._InativoMunicipio;
            }
            set
            {
                if (this._InativoMunicipio != value)
                {
                    this._InativoMunicipio = value;
                }
            }
        }
        
        [DataMember()]
        [XmlElement]
        [Editable(true)]
        [Display(Name="UF Inativa", Description="", Order=16, AutoGenerateField=false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[W_GEO_ENDERECO.INATIVO_UF]")]
        public Nullable<bool> InativoUf
        {
            get
            {
                return this._InativoUf;
            }
            set
            {
                if (this._InativoUf != value)
                {
                    this._InativoUf = value;
                }
            }
        }
        
        /// <summary>
        /// Unlike the other flags, this one is a plain bool written as an XML attribute, so an
        /// unset value cannot be told apart from false.
        /// </summary>
        [DataMember()]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="País Inativo ", Description="", Order=17, AutoGenerateField=false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[W_GEO_ENDERECO.INATIVO_PAIS]")]
        public bool InativoPais
        {
            get
            {
                return this._InativoPais;
            }
            set
            {
                if (this._InativoPais != value)
                {
                    this._InativoPais = value;
                }
            }
        }
        
        /// <summary>
        /// Limited to 150 characters for validation. AutoGenerateField=true puts it back into
        /// generated displays after the hidden identifier and flag members.
        /// </summary>
        [DataMember()]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Observação", Description="", Order=18, AutoGenerateField=true)]
		[StringLength(150)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.OBS]")]
        public string Obs
        {
            get
            {
                return this._Obs;
            }
            set
            {
                if (this._Obs != value)
                {
                    this._Obs = value;
                }
            }
        }
        
		#endregion

        #region Metodos Auxiliares
        
        /// <summary>
        /// Returns the code-to-text dictionary from Domains.LxTipoLogradouro. Its keys are matched
        /// against the decimal text of LxTipoLogradouro.
        /// </summary>
        public Dictionary<string, string> GetLxTipoLogradouroValues()
        {
            return Domains.LxTipoLogradouro.GetValues();
        }
		#endregion		
		
		#region Propriedades Transientes
		
		/// <summary>
		/// A computed member that is still serialized under the fixed name LxTipoLogradouroName.
		/// EmitDefaultValue=true means that even an empty or null value is written out.
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxTipoLogradouroName", EmitDefaultValue=true)] 
		[XmlAttribute]
		[Editable(false)]
		[Display(Name="Tipo do Logradouro", Description="", Order=0, AutoGenerateField=true)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxTipoLogradouroName
		{
			// The name is recomputed from LxTipoLogradouro on every read, so it always reflects
			// the current code and not an earlier assignment.
			get
			{
				// With no code, the result is an empty string rather than null.
				if (this.LxTipoLogradouro.IsNull())
				{
					this._lxTipoLogradouroName = string.Empty;
				}
				else
				{
					// For example, a code of 4 produces the key "4", which is then looked up among
					// the dictionary keys.
					string key = this.LxTipoLogradouro.ToString();
					var dictionary = this.GetLxTipoLogradouroValues();

					// An unknown code produces an empty string instead of throwing. Checking
					// ContainsKey first avoids the KeyNotFoundException that the indexer would
					// raise.
					string value = dictionary.ContainsKey(key) ? dictionary[key] : string.Empty;
					// The comparison only decides whether to overwrite the backing field. The
					// returned value is the same either way.
					if (value != this._lxTipoLogradouroName)
						this._lxTipoLogradouroName = value;
				}
				// Returns the text resolved above: either the dictionary entry or an empty string.
				return this._lxTipoLogradouroName;
				}
			// A set accessor is needed for DataContractSerializer and XmlSerializer to treat this
			// as a read/write member. Any value set here is replaced on the next get, which
			// recomputes the name from LxTipoLogradouro.
			set
			{
				this._lxTipoLogradouroName = value;
				}
		}
		#endregion
		
        #region Construtor

        /// <summary>
        /// Leaves every field at its default: strings and nullable members null, IdPais 0, and
        /// InativoPais false.
        /// </summary>
        public LookUpWGeoEndereco()
        {
        }

        #endregion
	}
}


#endregion
