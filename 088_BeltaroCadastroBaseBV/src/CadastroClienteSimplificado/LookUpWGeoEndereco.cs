/*
 * Carries one address record across the service boundary for read-only display and filtering:
 * postal code, street type and name, district, municipality, state and country, with their ids and
 * inactive flags. Each property is a backing field behind a getter and setter, and the setter
 * writes only when the value differs. No notification or validation runs in code. Attributes
 * supply the serialization shape (data contract plus XmlSerializer), display order, length limits
 * and filter keys. LxTipoLogradouroName is the one derived member: on every read it turns the
 * LxTipoLogradouro code into text through GetLxTipoLogradouroValues.
 */
#region  Imports utilizados

using Beltaro.Tools;
using Beltaro.LinqExtensions;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;


using System.ComponentModel.DataAnnotations; 
using Beltaro.CadastroBase.BV.Domains;



#endregion

namespace Beltaro.CadastroBase.BV.CadastroClienteSimplificado
{
    #region Classe DTO	
    /// <summary>
    /// IsReference = false serializes each instance by value, so a shared instance is written once
    /// per reference and object cycles cannot be represented.
    /// </summary>
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Endereço];" +
								"DisplayName[Endereço];" +
								"Height[0];" +
								"Width[0];" +
								"EdmEntityName[W_GEO_ENDERECO]")]
    [Serializable]
    public class LookUpWGeoEndereco
    {
		/// <summary>
		/// The backing fields map one to one onto the properties below. Nullable types let a column
		/// that was not filled read as null rather than zero or false.
		/// </summary>
		private string _Cep;
        private byte? _LxTipoLogradouro;
        private string _Logradouro;
        private string _Bairro;
        private string _DescMunicipio;
        private string _SiglaUf;
        private string _DescUf;
        private string _DescPais;
        private string _CodMunicipioIbge;
        private string _SiglaPais;
        private int? _IdCep;
        private int? _IdMunicipio;
        /// <summary>
        /// Not nullable, unlike the other ids, so an unset or missing value reads as 0.
        /// </summary>
        private short _IdPais;
        private short? _IdUf;
        private bool? _InativoCep;
        private bool? _InativoMunicipio;
        private bool? _InativoUf;
        /// <summary>
        /// The only inactive flag that is not nullable: a missing value becomes false rather than
        /// unknown.
        /// </summary>
        private bool _InativoPais;
        private string _Obs;
 

		/// <summary>
		///  Obtém ou define o Cep relacionada ao campo Cep da W_GEO_ENDERECO
		/// </summary>
        [DataMemberAttribute]
		[XmlAttribute]
        [Editable(true)]
        [Display(Name = "CEP",
            Description = "",
            Order = 0,
            AutoGenerateField = true,
            GroupName = "",
            ResourceType = null)]
        [StringLength(9)]
		[FunctionalPoint("IsEditable[false];" + 
                                "ObjectClass[TextBox];" +
								"FilterDataKey[W_GEO_ENDERECO.CEP]")]
		public string Cep 
		{
			// Cep is written as an XML attribute, and XmlSerializer omits the attribute when the
			// value is null.
			get
			{
				return _Cep;
			}
			set
			{
				// For strings, != compares content ordinally, so assigning an equal string such as
				// "01310-100" over itself is skipped. Since the block only assigns, the result is
				// the same as an unconditional write.
				if (_Cep != value)
				{
					_Cep = value;

				}
			}
		}

		/// <summary>
		///  Obtém ou define o LxTipoLogradouro relacionada ao campo Lx Tipo Logradouro da W_GEO_ENDERECO
		/// </summary>
        [DataMemberAttribute]
		[XmlElement]
        [Editable(true)]
        [Display(Name = "Tipo do Logradouro",
            Description = "",
            Order = 1,
            AutoGenerateField = true,
            GroupName = "",
            ResourceType = null)]
		[FunctionalPoint("IsEditable[false];" + 
                                "ObjectClass[ComboBox];" +
								"FilterDataKey[W_GEO_ENDERECO.LX_TIPO_LOGRADOURO]")]
		public byte? LxTipoLogradouro 
		{
			// A nullable byte cannot be an XML attribute in XmlSerializer, which is why this
			// property uses XmlElement while the string properties use XmlAttribute.
			get
			{
				return _LxTipoLogradouro;
			}
			set
			{
				// Lifted comparison: null != 3 is true and null != null is false, so clearing a
				// code to null still writes the field.
				if (_LxTipoLogradouro != value)
				{
					_LxTipoLogradouro = value;

				}
			}
		}


		/// <summary>
		///  Obtém ou define o Logradouro relacionada ao campo Logradouro da W_GEO_ENDERECO
		/// </summary>
        [DataMemberAttribute]
		[XmlAttribute]
        [Editable(true)]
        [Display(Name = "Logradouro",
            Description = "",
            Order = 2,
            AutoGenerateField = true,
            GroupName = "",
            ResourceType = null)]
        [StringLength(60)]
		[FunctionalPoint("IsEditable[false];" + 
                                "ObjectClass[TextBox];" +
								"FilterDataKey[W_GEO_ENDERECO.LOGRADOURO]")]
		public string Logradouro 
		{
			// StringLength(60) applies only when DataAnnotations validation runs; this setter
			// stores longer strings unchanged.
			get
			{
				return _Logradouro;
			}
			set
			{
				if (_Logradouro != value)
				{
					_Logradouro = value;

				}
			}
		}

		/// <summary>
		///  Obtém ou define o Bairro relacionada ao campo Bairro da W_GEO_ENDERECO
		/// </summary>
        [DataMemberAttribute]
		[XmlAttribute]
        [Editable(true)]
        [Display(Name = "Bairro",
            Description = "",
            Order = 3,
            AutoGenerateField = true,
            GroupName = "",
            ResourceType = null)]
        [StringLength(40)]
		[FunctionalPoint("IsEditable[false];" + 
                                "ObjectClass[TextBox];" +
								"FilterDataKey[W_GEO_ENDERECO.BAIRRO]")]
		public string Bairro 
		{
			get
			{
				return _Bairro;
			}
			set
			{
				// Same change-only guard as Cep; the 40-character limit is not enforced here.
				if (_Bairro != value)
				{
					_Bairro = value;

				}
			}
		}


		/// <summary>
		///  Obtém ou define o DescMunicipio relacionada ao campo Desc Municipio da W_GEO_ENDERECO
		/// </summary>
        [DataMemberAttribute]
		[XmlAttribute]
        [Editable(true)]
        [Display(Name = "Município",
            Description = "",
            Order = 4,
            AutoGenerateField = true,
            GroupName = "",
            ResourceType = null)]
        [StringLength(60)]
		[FunctionalPoint("IsEditable[false];" + 
                                "ObjectClass[TextBox];" +
								"FilterDataKey[W_GEO_ENDERECO.DESC_MUNICIPIO]")]
		public string DescMunicipio 
		{
			get
			{
				return _DescMunicipio;
			}
			set
			{
				// Holds the municipality text as received. Nothing here ties it to IdMunicipio or
				// CodMunicipioIbge, so the caller keeps them consistent.
				if (_DescMunicipio != value)
				{
					_DescMunicipio = value;

				}
			}
		}


		/// <summary>
		///  Obtém ou define o SiglaUf relacionada ao campo Sigla da UF da W_GEO_ENDERECO
		/// </summary>
        [DataMemberAttribute]
		[XmlAttribute]
        [Editable(true)]
        [Display(Name = "Sigla da UF",
            Description = "",
            Order = 5,
            AutoGenerateField = true,
            GroupName = "",
            ResourceType = null)]
        [StringLength(10)]
		[FunctionalPoint("IsEditable[false];" + 
                                "ObjectClass[TextBox];" +
								"FilterDataKey[W_GEO_ENDERECO.SIGLA_UF]")]
		public string SiglaUf 
		{
			// Limit of 10 characters from StringLength, checked only by validation and not by this
			// accessor.
			get
			{
				return _SiglaUf;
			}
			set
			{
				if (_SiglaUf != value)
				{
					_SiglaUf = value;

				}
			}
		}


		/// <summary>
		///  Obtém ou define o DescUf relacionada ao campo Desc UF da W_GEO_ENDERECO
		/// </summary>
        [DataMemberAttribute]
		[XmlAttribute]
        [Editable(true)]
        [Display(Name = "UF",
            Description = "",
            Order = 6,
            AutoGenerateField = true,
            GroupName = "",
            ResourceType = null)]
        [StringLength(60)]
		[FunctionalPoint("IsEditable[false];" + 
                                "ObjectClass[TextBox];" +
								"FilterDataKey[W_GEO_ENDERECO.DESC_UF]")]
		public string DescUf 
		{
			// Display order 6 puts the state description directly after the state abbreviation in
			// generated layouts.
			get
			{
				return _DescUf;
			}
			set
			{
				if (_DescUf != value)
				{
					_DescUf = value;

				}
			}
		}


		/// <summary>
		///  Obtém ou define o DescPais relacionada ao campo Desc Pais da W_GEO_ENDERECO
		/// </summary>
        [DataMemberAttribute]
		[XmlAttribute]
        [Editable(true)]
        [Display(Name = "País",
            Description = "",
            Order = 7,
            AutoGenerateField = true,
            GroupName = "",
            ResourceType = null)]
        [StringLength(60)]
		[FunctionalPoint("IsEditable[false];" + 
                                "ObjectClass[TextBox];" +
								"FilterDataKey[W_GEO_ENDERECO.DESC_PAIS]")]
		public string DescPais 
		{
			// Country description; its id and abbreviation are listed later with AutoGenerateField
			// false, so generated layouts show this text instead.
			get
			{
				return _DescPais;
			}
			set
			{
				if (_DescPais != value)
				{
					_DescPais = value;

				}
			}
		}



        /// <summary>
        ///  Obtém ou define o CodMunicipioIbge relacionada ao campo Cod Municipio Ibge da W_GEO_ENDERECO
        /// </summary>
        [DataMemberAttribute]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código do Município IBGE",
            Description = "",
            Order = 8,
            AutoGenerateField = true,
            GroupName = "",
            ResourceType = null)]
        [StringLength(10)]
        [FunctionalPoint("IsEditable[false];" +
                                "ObjectClass[TextBox];" +
                                "FilterDataKey[W_GEO_ENDERECO.COD_MUNICIPIO_IBGE]")]
        public string CodMunicipioIbge
        {
            // Kept as text, so filters on COD_MUNICIPIO_IBGE compare string forms, not numbers.
            get
            {
                return _CodMunicipioIbge;
            }
            set
            {
                if (_CodMunicipioIbge != value)
                {
                    _CodMunicipioIbge = value;

                }
            }
        }


		/// <summary>
		///  Obtém ou define o SiglaPais relacionada ao campo Sigla do Pais da W_GEO_ENDERECO
		/// </summary>
        [DataMemberAttribute]
		[XmlAttribute]
        [Editable(true)]
        [Display(Name = "Sigla do País",
            Description = "",
            Order = 9,
            AutoGenerateField = false,
            GroupName = "",
            ResourceType = null)]
        [StringLength(5)]
		[FunctionalPoint("IsEditable[false];" + 
                                "ObjectClass[TextBox];" +
								"FilterDataKey[W_GEO_ENDERECO.SIGLA_PAIS]")]
		public string SiglaPais 
		{
			// AutoGenerateField = false keeps this out of generated layouts while it is still
			// serialized through the data contract and XML attribute.
			get
			{
				return _SiglaPais;
			}
			set
			{
				if (_SiglaPais != value)
				{
					_SiglaPais = value;

				}
			}
		}


		/// <summary>
		///  Obtém ou define o IdCep relacionada ao campo Id Cep da W_GEO_ENDERECO
		/// </summary>
        [DataMemberAttribute]
		[XmlElement]
        [Editable(true)]
        [Display(Name = "Id Cep",
            Description = "",
            Order = 10,
            AutoGenerateField = false,
            GroupName = "",
            ResourceType = null)]
		[FunctionalPoint("IsEditable[false];" + 
                                "ObjectClass[TextBox];" +
								"FilterDataKey[W_GEO_ENDERECO.ID_CEP]")]
		public int? IdCep 
		{
			// Nullable int, so XmlElement is needed here as for the other nullable ids and flags;
			// the field is hidden from generated layouts.
			get
			{
				return _IdCep;
			}
			set
			{
				if (_IdCep != value)
				{
					_IdCep = value;

				}
			}
		}


		/// <summary>
		///  Obtém ou define o IdMunicipio relacionada ao campo Id Municipio da W_GEO_ENDERECO
		/// </summary>
        [DataMemberAttribute]
		[XmlElement]
        [Editable(true)]
        [Display(Name = "Id Municipio",
            Description = "",
            Order = 11,
            AutoGenerateField = false,
            GroupName = "",
            ResourceType = null)]
		[FunctionalPoint("IsEditable[false];" + 
                                "ObjectClass[TextBox];" +
								"FilterDataKey[W_GEO_ENDERECO.ID_MUNICIPIO]")]
		public int? IdMunicipio 
		{
			// Municipality id; null when the address has none. Like the other hidden ids, it still
			// travels in the data contract.
			get
			{
				return _IdMunicipio;
			}
			set
			{
				if (_IdMunicipio != value)
				{
					_IdMunicipio = value;

				}
			}
		}


		/// <summary>
		///  Obtém ou define o IdPais relacionada ao campo Id Pais da W_GEO_ENDERECO
        /// 
        /// Chave da propriedade. Esta propriedade serve para identificar unicamente
        /// cada entidade desta classe.
		/// </summary>
        [DataMemberAttribute]
        [Key]
		[XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Pais",
            Description = "",
            Order = 12,
            AutoGenerateField = false,
            GroupName = "",
            ResourceType = null)]
		[FunctionalPoint("IsEditable[false];" + 
                                "ObjectClass[TextBox];" +
								"FilterDataKey[W_GEO_ENDERECO.ID_PAIS]")]
		public short IdPais 
		{
			// IdPais is the only [Key] member, so the framework takes an instance's identity from
			// the country id alone; a plain short can be an XML attribute.
			get
			{
				return _IdPais;
			}
			set
			{
				// Value comparison of two shorts; an unset instance starts at 0, so assigning 0
				// first leaves the field as is.
				if (_IdPais != value)
				{
					_IdPais = value;

				}
			}
		}


		/// <summary>
		///  Obtém ou define o IdUf relacionada ao campo Id Uf da W_GEO_ENDERECO
		/// </summary>
        [DataMemberAttribute]
		[XmlElement]
        [Editable(true)]
        [Display(Name = "Id Uf",
            Description = "",
            Order = 13,
            AutoGenerateField = false,
            GroupName = "",
            ResourceType = null)]
		[FunctionalPoint("IsEditable[false];" + 
                                "ObjectClass[TextBox];" +
								"FilterDataKey[W_GEO_ENDERECO.ID_UF]")]
		public short? IdUf 
		{
			// Nullable short for the state id, shown as an element for the same XmlSerializer
			// reason as the other nullable members.
			get
			{
				return _IdUf;
			}
			set
			{
				if (_IdUf != value)
				{
					_IdUf = value;

				}
			}
		}


		/// <summary>
		///  Obtém ou define o InativoCep relacionada ao campo Inativo do CEP da W_GEO_ENDERECO
		/// </summary>
        [DataMemberAttribute]
		[XmlElement]
        [Editable(true)]
        [Display(Name = "CEP Inativo",
            Description = "",
            Order = 14,
            AutoGenerateField = false,
            GroupName = "",
            ResourceType = null)]
		[FunctionalPoint("IsEditable[false];" + 
                                "ObjectClass[CheckBox];" +
								"FilterDataKey[W_GEO_ENDERECO.INATIVO_CEP]")]
		public bool? InativoCep 
		{
			// Three states: true, false, or null when the postal code status is not known.
			get
			{
				return _InativoCep;
			}
			set
			{
				if (_InativoCep != value)
				{
					_InativoCep = value;

				}
			}
		}


		/// <summary>
		///  Obtém ou define o InativoMunicipio relacionada ao campo Inativo do Municipio da W_GEO_ENDERECO
		/// </summary>
        [DataMemberAttribute]
		[XmlElement]
        [Editable(true)]
        [Display(Name = "Município Inativo",
            Description = "",
            Order = 15,
            AutoGenerateField = false,
            GroupName = "",
            ResourceType = null)]
		[FunctionalPoint("IsEditable[false];" + 
                                "ObjectClass[CheckBox];" +
								"FilterDataKey[W_GEO_ENDERECO.INATIVO_MUNICIPIO]")]
		public bool? InativoMunicipio 
		{
			// The municipality flag is independent of the other inactive flags; none of them
			// derives from another.
			get
			{
				return _InativoMunicipio;
			}
			set
			{
				if (_InativoMunicipio != value)
				{
					_InativoMunicipio = value;

				}
			}
		}


		/// <summary>
		///  Obtém ou define o InativoUf relacionada ao campo Inativo da UF da W_GEO_ENDERECO
		/// </summary>
        [DataMemberAttribute]
		[XmlElement]
        [Editable(true)]
        [Display(Name = "UF Inativa",
            Description = "",
            Order = 16,
            AutoGenerateField = false,
            GroupName = "",
            ResourceType = null)]
		[FunctionalPoint("IsEditable[false];" + 
                                "ObjectClass[CheckBox];" +
								"FilterDataKey[W_GEO_ENDERECO.INATIVO_UF]")]
		public bool? InativoUf 
		{
			// A CheckBox bound to this nullable flag must handle null as well as true and false.
			get
			{
				return _InativoUf;
			}
			set
			{
				if (_InativoUf != value)
				{
					_InativoUf = value;

				}
			}
		}


		/// <summary>
		///  Obtém ou define o InativoPais relacionada ao campo Inativo do Pais da W_GEO_ENDERECO
		/// </summary>
        [DataMemberAttribute]
		[XmlAttribute]
        [Editable(true)]
        [Display(Name = "País Inativo ",
            Description = "",
            Order = 17,
            AutoGenerateField = false,
            GroupName = "",
            ResourceType = null)]
		[FunctionalPoint("IsEditable[false];" + 
                                "ObjectClass[CheckBox];" +
								"FilterDataKey[W_GEO_ENDERECO.INATIVO_PAIS]")]
		public bool InativoPais 
		{
			// Non-nullable bool, so it can be an XML attribute and always has a value.
			get
			{
				return _InativoPais;
			}
			set
			{
				if (_InativoPais != value)
				{
					_InativoPais = value;

				}
			}
		}


		/// <summary>
		///  Obtém ou define o Obs relacionada ao campo Obs da W_GEO_ENDERECO
		/// </summary>
        [DataMemberAttribute]
		[XmlAttribute]
        [Editable(true)]
        [Display(Name = "Observação",
            Description = "",
            Order = 18,
            AutoGenerateField = true,
            GroupName = "",
            ResourceType = null)]
        [StringLength(150)]
		[FunctionalPoint("IsEditable[false];" + 
                                "ObjectClass[TextBox];" +
								"FilterDataKey[W_GEO_ENDERECO.OBS]")]
		public string Obs 
		{
			// Free-text note of up to 150 characters under validation, shown last in generated
			// layouts (Order 18).
			get
			{
				return _Obs;
			}
			set
			{
				if (_Obs != value)
				{
					_Obs = value;

				}
			}
		}


        
        /// <summary>
        /// Called on every read of LxTipoLogradouroName. Its string keys are matched against the
        /// decimal text of the byte code.
        /// </summary>
        public Dictionary<string, string> GetLxTipoLogradouroValues()
        {
            return Domains.LxTipoLogradouro.GetValues();
        }

        /// <summary>
        /// Holds the last description computed by the getter or the last value given to the setter.
        /// </summary>
        private string _lxTipoLogradouroName;
        /// <summary>
        /// EmitDefaultValue = true writes the member even when it is null. The explicit Name keeps
        /// the contract name fixed.
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxTipoLogradouroName", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Tipo do Logradouro",
            Description = "",
            Order = 0,
            AutoGenerateField = true,
            GroupName = "",
            ResourceType = null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [FunctionalPoint("Precision[0];" +
                        "IsEditable[true];" +
                        "CustomMediaTable[];" +
                        "IsAutomaticSequency[false];" +
                        "IsNull[false];" +
                        "DomainName[];" +
                        "KpiName[];" +
                        "KpiRelatedAttribute[];" +
                        "DefaultValue[];" +
                        "DataFormatString[];" +
                        "OrderByOrientation[Ascending];" +
                        "OrderBySequence[-1];" +
                        "AggregationFunction[None];" +
                        "ObjectClass[ComboBox];" +
                        "ConnectedField[];" +
                        "Mask[];" +
                        "MaskType[];" +
                        "ExcludedAsFilter[true];" +
                        "FilterDataKey[1]")]
        public string LxTipoLogradouroName
        {
            get
            {
                // No code means no description: the field is reset to an empty string, replacing
                // anything stored by the setter.
                if (LxTipoLogradouro == null)
                {
                    _lxTipoLogradouroName = string.Empty;
                }
                else
                {
                    // byte.ToString gives plain decimal digits, for example code 3 becomes "3", so
                    // a key stored as "03" would not match.
                    var value = LxTipoLogradouro.ToString();
                    var domainValues = GetLxTipoLogradouroValues();
                    // An unknown code gives an empty string instead of a KeyNotFoundException, for
                    // example code 99 with no entry yields "".
                    var description = domainValues.ContainsKey(value) ? domainValues[value] : string.Empty;

                    // Both outcomes leave the field equal to description, so the guard only skips
                    // redundant writes.
                    if (description != _lxTipoLogradouroName)
                        _lxTipoLogradouroName = description;
                }
                // After either branch the field holds the value derived from LxTipoLogradouro, so
                // the getter never returns a value set earlier through the setter.
                return _lxTipoLogradouroName;
            }
            set
            {
                // Values written here, including by deserialization, are replaced on the next
                // read, because the getter recomputes from LxTipoLogradouro.
                _lxTipoLogradouroName = value;
            }
        }
    }

    #endregion Classe DTO
}
