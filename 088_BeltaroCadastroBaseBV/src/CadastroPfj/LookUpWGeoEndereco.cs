/*
 * Carries one address row for a lookup: postal code, street type and street, district,
 * municipality, state and country names and codes, their numeric ids, inactive flags per level and
 * a free-text note. Each stored value sits in a private field behind a property whose setter
 * writes only when the value changes, with no other effect. LxTipoLogradouroName is the one
 * derived member. Each read turns the numeric street-type code into text through
 * GetLxTipoLogradouroValues, which forwards to the LxTipoLogradouro domain's GetValues, and caches
 * the result in its own field. Nullable value types are written as nillable XML elements and
 * everything else as attributes. Four ids carry Key.
 */
namespace Beltaro.CadastroBase.BV.CadastroPfj
{
    using System;
    using System.Xml;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.CadastroBase.BV.Domains;
    /// <summary>
    /// Entidade de BussinessView LookUpWGeoEndereco da view LookUpWGeoEnderecoTransportadorView
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false)]
    [Beltaro.Tools.FunctionalPoint(@"ClassDescription[Endereço];DisplayName[Endereço];Height[0];Width[0];EdmEntityName[W_GEO_ENDERECO]")]
    public class LookUpWGeoEndereco
    {
        /// <summary>
        /// Limited to 9 characters for validation only; the setter itself stores any length.
        /// </summary>
        private string _Cep;
        /// <summary>
        /// CEP
        /// </summary>        
        [DataMember]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "CEP", Description = @"", GroupName = @"", Order = 0, AutoGenerateField = true)]
        [StringLength(9)]
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.CEP]")]
        public string Cep
        {
            get { return _Cep; }
            set
            {
                // String != compares contents, so reassigning an equal string keeps the reference
                // already held.
                if (_Cep != value)
                {
                    _Cep = value;
                }
            }
        }
        /// <summary>
        /// A byte?, so the code is 0 to 255 or null. Null makes the next read of
        /// LxTipoLogradouroName return an empty string, and any other value is looked up as text.
        /// </summary>
        private byte? _LxTipoLogradouro;
        /// <summary>
        /// Tipo do Logradouro
        /// </summary>        
        [DataMember]
        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        [Editable(true)]
        [Display(Name = "Tipo do Logradouro", Description = @"", GroupName = @"", Order = 1, AutoGenerateField = true)]
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[ComboBox];FilterDataKey[W_GEO_ENDERECO.LX_TIPO_LOGRADOURO]")]
        public byte? LxTipoLogradouro
        {
            get { return _LxTipoLogradouro; }
            set
            {
                // The lifted != treats null and null as equal, so clearing an already cleared code
                // is a no-op.
                if (_LxTipoLogradouro != value)
                {
                    _LxTipoLogradouro = value;
                }
            }
        }
        /// <summary>
        /// Backing cache for LxTipoLogradouroName. Because the class is [Serializable], field-based
        /// serializers also capture this field with whatever the getter or setter last left in it.
        /// </summary>
        private string _lxTipoLogradouroName;
        /// <summary>
        /// Tipo do Logradouro
        /// </summary>        
        [DataMember(IsRequired = false, Name = "LxTipoLogradouroName", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        [System.ComponentModel.DataAnnotations.Display(Name = @"Tipo do Logradouro", Description = @"", GroupName = @"", Order = 0, AutoGenerateField = true)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxTipoLogradouroName
        {
            get
            {
                // When the code is null the cache is reset to empty, so a read after clearing the
                // code never returns the previous name.
                if (Beltaro.Tools.ObjectExtension.IsNull(LxTipoLogradouro))
                {
                    _lxTipoLogradouroName = string.Empty;
                }
                else
                {
                    // The domain table is keyed by the code's decimal text: a code of 3 becomes
                    // the key "3".
                    var key = LxTipoLogradouro.ToString();
                    // The table is fetched anew on every read of the name, through the same method
                    // callers use.
                    var values = GetLxTipoLogradouroValues();
                    // A code with no entry, say 200 when the table has no "200" key, yields an
                    // empty name. The ContainsKey check keeps the indexer from throwing
                    // KeyNotFoundException.
                    var newValue = values.ContainsKey(key) ? values[key] : string.Empty;
                    // Either branch leaves the field equal to newValue, so the result depends only
                    // on LxTipoLogradouro and the domain table, never on what was cached before.
                    if (newValue != _lxTipoLogradouroName)
                        _lxTipoLogradouroName = newValue;
                }
                // The return value always comes from the field just refreshed above, so a stale
                // cached name cannot leak out.
                return _lxTipoLogradouroName;
            }
            // The setter gives serializers a place to write the name on deserialization. The value
            // holds only until the next read recomputes it, and assigning a name never changes
            // LxTipoLogradouro.
            set
            {
                _lxTipoLogradouroName = value;
            }
        }
        /// <summary>
        /// Returns the code-to-name table that LxTipoLogradouroName reads. Because the getter calls
        /// it each time, changes to the domain's values show up on the next read.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetLxTipoLogradouroValues()
        {
            return Beltaro.CadastroBase.BV.Domains.LxTipoLogradouro.GetValues();
        }
        /// <summary>
        /// Limited to 60 characters, like the municipality, state and country descriptions; only
        /// validation enforces these limits.
        /// </summary>
        private string _Logradouro;
        /// <summary>
        /// Logradouro
        /// </summary>        
        [DataMember]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Logradouro", Description = @"", GroupName = @"", Order = 2, AutoGenerateField = true)]
        [StringLength(60)]
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.LOGRADOURO]")]
        public string Logradouro
        {
            get { return _Logradouro; }
            set
            {
                if (_Logradouro != value)
                {
                    _Logradouro = value;
                }
            }
        }
        /// <summary>
        /// Limited to 40 characters for validation; the setter does not truncate.
        /// </summary>
        private string _Bairro;
        /// <summary>
        /// Bairro
        /// </summary>        
        [DataMember]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Bairro", Description = @"", GroupName = @"", Order = 3, AutoGenerateField = true)]
        [StringLength(40)]
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.BAIRRO]")]
        public string Bairro
        {
            get { return _Bairro; }
            set
            {
                if (_Bairro != value)
                {
                    _Bairro = value;
                }
            }
        }
        private string _DescMunicipio;
        /// <summary>
        /// Município
        /// </summary>        
        [DataMember]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Município", Description = @"", GroupName = @"", Order = 4, AutoGenerateField = true)]
        [StringLength(60)]
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.DESC_MUNICIPIO]")]
        public string DescMunicipio
        {
            get { return _DescMunicipio; }
            set
            {
                if (_DescMunicipio != value)
                {
                    _DescMunicipio = value;
                }
            }
        }
        /// <summary>
        /// Limited to 10 characters; unlike SiglaPais it is shown in generated UI, since
        /// AutoGenerateField is true.
        /// </summary>
        private string _SiglaUf;
        /// <summary>
        /// Sigla da UF
        /// </summary>        
        [DataMember]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Sigla da UF", Description = @"", GroupName = @"", Order = 5, AutoGenerateField = true)]
        [StringLength(10)]
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.SIGLA_UF]")]
        public string SiglaUf
        {
            get { return _SiglaUf; }
            set
            {
                if (_SiglaUf != value)
                {
                    _SiglaUf = value;
                }
            }
        }
        private string _DescUf;
        /// <summary>
        /// UF
        /// </summary>        
        [DataMember]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "UF", Description = @"", GroupName = @"", Order = 6, AutoGenerateField = true)]
        [StringLength(60)]
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.DESC_UF]")]
        public string DescUf
        {
            get { return _DescUf; }
            set
            {
                if (_DescUf != value)
                {
                    _DescUf = value;
                }
            }
        }
        private string _DescPais;
        /// <summary>
        /// País
        /// </summary>        
        [DataMember]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "País", Description = @"", GroupName = @"", Order = 7, AutoGenerateField = true)]
        [StringLength(60)]
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.DESC_PAIS]")]
        public string DescPais
        {
            get { return _DescPais; }
            set
            {
                if (_DescPais != value)
                {
                    _DescPais = value;
                }
            }
        }
        /// <summary>
        /// Held as a string of up to 10 characters rather than a number, so any formatting in the
        /// text is kept as given.
        /// </summary>
        private string _CodMunicipioIbge;
        /// <summary>
        /// Código do Município IBGE
        /// </summary>        
        [DataMember]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código do Município IBGE", Description = @"", GroupName = @"", Order = 8, AutoGenerateField = true)]
        [StringLength(10)]
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.COD_MUNICIPIO_IBGE]")]
        public string CodMunicipioIbge
        {
            get { return _CodMunicipioIbge; }
            set
            {
                if (_CodMunicipioIbge != value)
                {
                    _CodMunicipioIbge = value;
                }
            }
        }
        /// <summary>
        /// Hidden from generated UI by AutoGenerateField = false, but still a data-contract member
        /// and XML attribute, so it travels with the row.
        /// </summary>
        private string _SiglaPais;
        /// <summary>
        /// Sigla do País
        /// </summary>        
        [DataMember]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Sigla do País", Description = @"", GroupName = @"", Order = 9, AutoGenerateField = false)]
        [StringLength(5)]
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.SIGLA_PAIS]")]
        public string SiglaPais
        {
            get { return _SiglaPais; }
            set
            {
                if (_SiglaPais != value)
                {
                    _SiglaPais = value;
                }
            }
        }
        /// <summary>
        /// Nullable, so unlike IdPais an address with no postal-code id serializes as xsi:nil
        /// rather than 0.
        /// </summary>
        private int? _IdCep;
        /// <summary>
        /// Id Cep
        /// </summary>        
        [DataMember]
        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        [Editable(true)]
        [Key]
        [Display(Name = "Id Cep", Description = @"", GroupName = @"", Order = 10, AutoGenerateField = false)]
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.ID_CEP]")]
        public int? IdCep
        {
            get { return _IdCep; }
            set
            {
                if (_IdCep != value)
                {
                    _IdCep = value;
                }
            }
        }
        /// <summary>
        /// Nullable and hidden from generated fields, like IdCep; the lifted != in the setter
        /// treats a repeated null as no change.
        /// </summary>
        private int? _IdMunicipio;
        /// <summary>
        /// Id Municipio
        /// </summary>        
        [DataMember]
        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        [Editable(true)]
        [Key]
        [Display(Name = "Id Municipio", Description = @"", GroupName = @"", Order = 11, AutoGenerateField = false)]
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.ID_MUNICIPIO]")]
        public int? IdMunicipio
        {
            get { return _IdMunicipio; }
            set
            {
                if (_IdMunicipio != value)
                {
                    _IdMunicipio = value;
                }
            }
        }
        /// <summary>
        /// IdPais is a Key, with IdUf, IdMunicipio and IdCep, and is a non-nullable short, so an
        /// address without a country serializes as 0, not null.
        /// </summary>
        private short _IdPais;
        /// <summary>
        /// Id Pais
        /// </summary>        
        [DataMember]
        [Key]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Pais", Description = @"", GroupName = @"", Order = 12, AutoGenerateField = false)]
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.ID_PAIS]")]
        public short IdPais
        {
            get { return _IdPais; }
            set
            {
                if (_IdPais != value)
                {
                    _IdPais = value;
                }
            }
        }
        /// <summary>
        /// A short? key. Null and 0 differ here: setting 0 over null is stored as a change, while
        /// the row's IdPais can only ever be a number.
        /// </summary>
        private short? _IdUf;
        /// <summary>
        /// Id Uf
        /// </summary>        
        [DataMember]
        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        [Editable(true)]
        [Key]
        [Display(Name = "Id Uf", Description = @"", GroupName = @"", Order = 13, AutoGenerateField = false)]
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.ID_UF]")]
        public short? IdUf
        {
            get { return _IdUf; }
            set
            {
                if (_IdUf != value)
                {
                    _IdUf = value;
                }
            }
        }
        /// <summary>
        /// A bool? has three states: true, false, or null when not set. XmlSerializer writes null
        /// as xsi:nil on this element.
        /// </summary>
        private bool? _InativoCep;
        /// <summary>
        /// CEP Inativo
        /// </summary>        
        [DataMember]
        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        [Editable(true)]
        [Display(Name = "CEP Inativo", Description = @"", GroupName = @"", Order = 14, AutoGenerateField = false)]
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[CheckBox];FilterDataKey[W_GEO_ENDERECO.INATIVO_CEP]")]
        public bool? InativoCep
        {
            get { return _InativoCep; }
            set
            {
                if (_InativoCep != value)
                {
                    _InativoCep = value;
                }
            }
        }
        /// <summary>
        /// Same three-state rule as InativoCep; a missing municipality flag stays null rather than
        /// defaulting to false.
        /// </summary>
        private bool? _InativoMunicipio;
        /// <summary>
        /// Município Inativo
        /// </summary>        
        [DataMember]
        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        [Editable(true)]
        [Display(Name = "Município Inativo", Description = @"", GroupName = @"", Order = 15, AutoGenerateField = false)]
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[CheckBox];FilterDataKey[W_GEO_ENDERECO.INATIVO_MUNICIPIO]")]
        public bool? InativoMunicipio
        {
            get { return _InativoMunicipio; }
            set
            {
                if (_InativoMunicipio != value)
                {
                    _InativoMunicipio = value;
                }
            }
        }
        /// <summary>
        /// Three-state like the CEP and municipality flags, and serialized as a nillable element.
        /// </summary>
        private bool? _InativoUf;
        /// <summary>
        /// UF Inativa
        /// </summary>        
        [DataMember]
        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        [Editable(true)]
        [Display(Name = "UF Inativa", Description = @"", GroupName = @"", Order = 16, AutoGenerateField = false)]
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[CheckBox];FilterDataKey[W_GEO_ENDERECO.INATIVO_UF]")]
        public bool? InativoUf
        {
            get { return _InativoUf; }
            set
            {
                if (_InativoUf != value)
                {
                    _InativoUf = value;
                }
            }
        }
        /// <summary>
        /// Only the country flag is a plain bool. It reads false both for an active country and
        /// when no value was ever set, whereas the CEP, municipality and state flags can be null.
        /// </summary>
        private bool _InativoPais;
        /// <summary>
        /// País Inativo 
        /// </summary>        
        [DataMember]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "País Inativo ", Description = @"", GroupName = @"", Order = 17, AutoGenerateField = false)]
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[CheckBox];FilterDataKey[W_GEO_ENDERECO.INATIVO_PAIS]")]
        public bool InativoPais
        {
            get { return _InativoPais; }
            set
            {
                if (_InativoPais != value)
                {
                    _InativoPais = value;
                }
            }
        }
        /// <summary>
        /// The longest text member, capped at 150 characters by StringLength; only validation
        /// enforces the cap.
        /// </summary>
        private string _Obs;
        /// <summary>
        /// Observação
        /// </summary>        
        [DataMember]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Observação", Description = @"", GroupName = @"", Order = 18, AutoGenerateField = true)]
        [StringLength(150)]
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.OBS]")]
        public string Obs
        {
            get { return _Obs; }
            set
            {
                if (_Obs != value)
                {
                    _Obs = value;
                }
            }
        }
    }
}
