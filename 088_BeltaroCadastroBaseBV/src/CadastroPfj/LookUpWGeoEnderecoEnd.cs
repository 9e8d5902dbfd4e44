/*
 * Describes one address record read from W_GEO_ENDERECO as a serializable lookup projection. Plain
 * backing fields hold each value, and every property setter assigns only when the value differs,
 * with no notification or validation. Data annotations drive the generated UI and RIA Services.
 * Four id members form a composite key, AutoGenerateField hides the ids, the flags and some codes,
 * and StringLength caps the text lengths. LxTipoLogradouroName derives a display text for
 * LxTipoLogradouro from the LxTipoLogradouro domain dictionary each time it is read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Configuration.Provider;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.CadastroBase.BV.Domains;
using System.ComponentModel.DataAnnotations;
using Beltaro.Operacional.BM;
using Beltaro.CadastroBase.BM;
using Beltaro.Tools;
using System.Data.Entity;
using Beltaro.LGPD.BM;
using Beltaro.LinqExtensions;


using System.Data.Entity.Infrastructure;
using System.Security.Principal;

namespace Beltaro.CadastroBase.BV.CadastroPfj
{
    #region Classes Projections
    /// <summary>
    /// Read-only projection of a W_GEO_ENDERECO row used as an address lookup by postal code. Every
    /// field is marked IsEditable[false] for the UI, and the members are serialized both as data
    /// contract members and as XML attributes (nullable ones as XML elements).
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Endereço];DisplayName[Endereço];Height[0];Width[0];EdmEntityName[W_GEO_ENDERECO]")]
    public class LookUpWGeoEnderecoEnd
    {
        /// <summary>
        /// Backing fields for the properties below; only their setters and getters touch them, and
        /// the nullable ones stay null until assigned.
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
        /// Non-nullable because IdPais is part of the entity key and must always carry a value.
        /// </summary>
        private short _IdPais;
        private short? _IdUf;
        /// <summary>
        /// Nullable flags tell an unset value (null) apart from false; _InativoPais below is a
        /// plain bool and reads false until set.
        /// </summary>
        private bool? _InativoCep;
        private bool? _InativoMunicipio;
        private bool? _InativoUf;
        private bool _InativoPais;
        private string _Obs;
        /// <summary>
        /// Written by the LxTipoLogradouroName getter on every read, so it holds the last derived
        /// name rather than an independent value.
        /// </summary>
        private string _lxTipoLogradouroName;

        /// <summary>
        /// Cep is capped at 9 characters by StringLength and serialized as an XML attribute; a null
        /// string is simply left out of the XML by XmlSerializer.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cep", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(9)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.CEP]")]
        public string Cep
        {
            get { return _Cep; }
            set
            {
                // The inequality test only skips writing an equal value; no event is raised, so
                // the effect matches a plain assignment. The same pattern repeats in every setter
                // below.
                if (_Cep != value)
                    _Cep = value;
            }
        }

        /// <summary>
        /// Nullable value types use XmlElement(IsNullable = true) because XmlSerializer cannot map
        /// a Nullable&lt;T&gt; to an XML attribute; a null value is written as an element marked
        /// xsi:nil.
        /// </summary>
        [DataMember]
        [XmlElement(IsNullable = true)]
        [Editable(true)]
        [Display(Name = "Tipo do Logradouro", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[W_GEO_ENDERECO.LX_TIPO_LOGRADOURO]")]
        public byte? LxTipoLogradouro
        {
            get { return _LxTipoLogradouro; }
            set
            {
                if (_LxTipoLogradouro != value)
                    _LxTipoLogradouro = value;
            }
        }

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Logradouro", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.LOGRADOURO]")]
        public string Logradouro
        {
            get { return _Logradouro; }
            set
            {
                if (_Logradouro != value)
                    _Logradouro = value;
            }
        }

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Bairro", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(40)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.BAIRRO]")]
        public string Bairro
        {
            get { return _Bairro; }
            set
            {
                if (_Bairro != value)
                    _Bairro = value;
            }
        }

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Município", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.DESC_MUNICIPIO]")]
        public string DescMunicipio
        {
            get { return _DescMunicipio; }
            set
            {
                if (_DescMunicipio != value)
                    _DescMunicipio = value;
            }
        }

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Uf", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(10)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.SIGLA_UF]")]
        public string SiglaUf
        {
            get { return _SiglaUf; }
            set
            {
                if (_SiglaUf != value)
                    _SiglaUf = value;
            }
        }

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Desc Uf", Description = "", Order = 6, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.DESC_UF]")]
        public string DescUf
        {
            get { return _DescUf; }
            set
            {
                if (_DescUf != value)
                    _DescUf = value;
            }
        }

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "País", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.DESC_PAIS]")]
        public string DescPais
        {
            get { return _DescPais; }
            set
            {
                if (_DescPais != value)
                    _DescPais = value;
            }
        }

        /// <summary>
        /// Hidden like DescUf; the code is held as text of at most 10 characters, not as a number.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cod Municipio Ibge", Description = "", Order = 8, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [StringLength(10)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.COD_MUNICIPIO_IBGE]")]
        public string CodMunicipioIbge
        {
            get { return _CodMunicipioIbge; }
            set
            {
                if (_CodMunicipioIbge != value)
                    _CodMunicipioIbge = value;
            }
        }

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Sigla Pais", Description = "", Order = 9, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [StringLength(5)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.SIGLA_PAIS]")]
        public string SiglaPais
        {
            get { return _SiglaPais; }
            set
            {
                if (_SiglaPais != value)
                    _SiglaPais = value;
            }
        }

        /// <summary>
        /// First of the four [Key] members; as an int? it can be null, and like the other nullable
        /// members it must stay an XmlElement.
        /// </summary>
        [DataMember]
        [XmlElement(IsNullable = true)]
        [Editable(true)]
        [Key]
        [Display(Name = "Id Cep", Description = "", Order = 10, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.ID_CEP]")]
        public int? IdCep
        {
            get { return _IdCep; }
            set
            {
                if (_IdCep != value)
                    _IdCep = value;
            }
        }

        [DataMember]
        [XmlElement(IsNullable = true)]
        [Editable(true)]
        [Key]
        [Display(Name = "Id Municipio", Description = "", Order = 11, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.ID_MUNICIPIO]")]
        public int? IdMunicipio
        {
            get { return _IdMunicipio; }
            set
            {
                if (_IdMunicipio != value)
                    _IdMunicipio = value;
            }
        }

        /// <summary>
        /// IdPais is one of the [Key] members, together with IdUf, IdMunicipio and IdCep. RIA
        /// Services identifies entities by key, so each address row has its own identity on the client.
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Pais", Description = "", Order = 12, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.ID_PAIS]")]
        public short IdPais
        {
            get { return _IdPais; }
            set
            {
                if (_IdPais != value)
                    _IdPais = value;
            }
        }

        /// <summary>
        /// IdUf completes the composite key of IdCep, IdMunicipio, IdPais and IdUf, so two rows
        /// that differ only in IdUf count as distinct entities.
        /// </summary>
        [DataMember]
        [XmlElement(IsNullable = true)]
        [Editable(true)]
        [Key]
        [Display(Name = "Id Uf", Description = "", Order = 13, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.ID_UF]")]
        public short? IdUf
        {
            get { return _IdUf; }
            set
            {
                if (_IdUf != value)
                    _IdUf = value;
            }
        }

        /// <summary>
        /// The inactive flags, like the ids, are hidden from generated UI but are still serialized
        /// as DataMember values.
        /// </summary>
        [DataMember]
        [XmlElement(IsNullable = true)]
        [Editable(true)]
        [Display(Name = "Inativo Cep", Description = "", Order = 14, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[W_GEO_ENDERECO.INATIVO_CEP]")]
        public bool? InativoCep
        {
            get { return _InativoCep; }
            set
            {
                if (_InativoCep != value)
                    _InativoCep = value;
            }
        }

        [DataMember]
        [XmlElement(IsNullable = true)]
        [Editable(true)]
        [Display(Name = "Inativo Municipio", Description = "", Order = 15, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[W_GEO_ENDERECO.INATIVO_MUNICIPIO]")]
        public bool? InativoMunicipio
        {
            get { return _InativoMunicipio; }
            set
            {
                if (_InativoMunicipio != value)
                    _InativoMunicipio = value;
            }
        }

        [DataMember]
        [XmlElement(IsNullable = true)]
        [Editable(true)]
        [Display(Name = "Inativo Uf", Description = "", Order = 16, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[W_GEO_ENDERECO.INATIVO_UF]")]
        public bool? InativoUf
        {
            get { return _InativoUf; }
            set
            {
                if (_InativoUf != value)
                    _InativoUf = value;
            }
        }

        /// <summary>
        /// Unlike the other flags, InativoPais is non-nullable, so it can be an XML attribute and
        /// is always written, false by default.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Inativo Pais", Description = "", Order = 17, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[W_GEO_ENDERECO.INATIVO_PAIS]")]
        public bool InativoPais
        {
            get { return _InativoPais; }
            set
            {
                if (_InativoPais != value)
                    _InativoPais = value;
            }
        }

        /// <summary>
        /// Obs allows up to 150 characters and is shown in generated UI (AutoGenerateField = true).
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Observação", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(150)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[W_GEO_ENDERECO.OBS]")]
        public string Obs
        {
            get { return _Obs; }
            set
            {
                if (_Obs != value)
                    _Obs = value;
            }
        }

        /// <summary>
        /// Retorna descrição para propriedade LxTipoLogradouro com base no valor do campo.
        /// Método utilizado na criação do campo LxTipoLogradouroName.
        /// </summary>
		public Dictionary<string, string> GetLxTipoLogradouroValues()
		{
			// Returns the dictionary straight from Domains.LxTipoLogradouro.GetValues();
			// LxTipoLogradouroName calls this on every read, so GetValues() runs again each time.
			return Domains.LxTipoLogradouro.GetValues();
		}

        /// <summary>
        /// Derived display member, serialized under the name LxTipoLogradouroName and marked
        /// Editable(false); its Display Order 0 is the same as Cep's.
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxTipoLogradouroName", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Tipo do Logradouro", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxTipoLogradouroName
        {
            get
            {
                // The nullable is boxed before the test, and a boxed byte? without a value is a
                // null reference; in that case the name becomes an empty string.
                if (ObjectExtension.IsNull((object)LxTipoLogradouro))
                {
                    _lxTipoLogradouroName = string.Empty;
                }
                else
                {
                    // The key is the decimal text of the byte, so LxTipoLogradouro = 3 looks up
                    // the entry "3".
                    string key = LxTipoLogradouro.ToString();
                    Dictionary<string, string> values = GetLxTipoLogradouroValues();
                    // A code with no entry in the dictionary gives an empty string rather than a
                    // KeyNotFoundException.
                    string name = values.ContainsKey(key) ? values[key] : string.Empty;
                    // The comparison only avoids rewriting an equal string; either way the field
                    // ends up equal to name.
                    if (name != _lxTipoLogradouroName)
                        _lxTipoLogradouroName = name;
                }
                // Both branches overwrite the field, so a value set through the setter is never
                // returned; each read reflects the current LxTipoLogradouro.
                return _lxTipoLogradouroName;
            }
            set
            {
                // Lets a serializer or caller write the member, but the next get replaces what is
                // stored here.
                _lxTipoLogradouroName = value;
            }
        }
    }
    #endregion //Classes Projections
}
