/*
 * Defines two lookup records for the TBC_PFJ entity, one labelled for the issuer and one for the
 * recipient, each with four string properties: a code, a CNPJ/CPF, a legal name and a trade name.
 * Each property keeps its value in a private field behind a getter and a setter. The attributes
 * describe the property to several consumers: XmlSerializer writes it as an XML attribute,
 * DataContractSerializer includes it as a data member, and data annotations give it a length
 * limit, a label and a display order. Nothing here loads, checks or changes the values beyond
 * storing them.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.ConsultaGeralNotasFiscais
{
    /// <summary>
    /// Popup com informações cadastrais do emissor.
    /// </summary>
    [Serializable, DataContract(IsReference = false)]
    [Beltaro.Tools.FunctionalPoint(
        ClassDescription = @"", DisplayName = "", EdmEntityName = "TBC_PFJ") 
    ]
    public class LookUpTbcPfjEmissor
    {
        /// <summary>
        /// Backing field for CodigoPfj; it stays null until the setter runs, because no constructor
        /// or initializer gives it a value.
        /// </summary>
        private string _CodigoPfj;
        /// <summary>
        /// StringLength(18) sets the limit only for code that runs data annotations validation,
        /// since the setter accepts any length. Display Order 0 places this field first of the
        /// four.
        /// </summary>
        [XmlAttribute, FunctionalPoint(
            IsEditable = "false", ObjectClass = "TextBox", FilterDataKey = "TBC_PFJ.CODIGO_PFJ"
          ), DataMember, Editable(true), StringLength(18)
        , Display(Name = @"Código do Emissor", Description = @"", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)
        ]
        public string CodigoPfj
        {
            get
            {
                return _CodigoPfj;
            }
            set
            {
                // The != operator compares string contents, so an equal value, including null over
                // null, skips the write. Either way the stored result is the same as a plain
                // assignment, because nothing else happens in the setter.
                if ((_CodigoPfj != value))
                {
                    _CodigoPfj = value;
                }
            }
        }
        /// <summary>
        /// Backing field for the CNPJ/CPF text; the 20-character limit on the property below is
        /// metadata only and is not enforced when the value is stored.
        /// </summary>
        private string _CnpjCpf;
        [XmlAttribute, FunctionalPoint(
            IsEditable = "false", ObjectClass = "TextBox", FilterDataKey = "TBC_PFJ.CNPJ_CPF"
          ), DataMember, Editable(true), StringLength(20)
        , Display(Name = @"CNPJ", Description = @"", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)
        ]
        public string CnpjCpf
        {
            get
            {
                return _CnpjCpf;
            }
            set
            {
                if ((_CnpjCpf != value))
                {
                    _CnpjCpf = value;
                }
            }
        }
        private string _RazaoSocialNomeCompleto;
        /// <summary>
        /// StringLength(120) is the widest limit in the class. The FilterDataKey follows the same
        /// pattern as the other properties: the entity name TBC_PFJ, a dot, and the property name
        /// in upper case with underscores.
        /// </summary>
        [XmlAttribute, FunctionalPoint(
            IsEditable = "false", ObjectClass = "TextBox", FilterDataKey = "TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO"
          ), DataMember, Editable(true), StringLength(120)
        , Display(Name = @"Razão Social", Description = @"", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)
        ]
        public string RazaoSocialNomeCompleto
        {
            get
            {
                return _RazaoSocialNomeCompleto;
            }
            set
            {
                if ((_RazaoSocialNomeCompleto != value))
                {
                    _RazaoSocialNomeCompleto = value;
                }
            }
        }
        private string _NomeFantasiaApelido;
        /// <summary>
        /// Order 3 puts the trade name last. Its 60-character limit, like the others, is checked
        /// only where data annotations validation runs.
        /// </summary>
        [XmlAttribute, FunctionalPoint(
            IsEditable = "false", ObjectClass = "TextBox", FilterDataKey = "TBC_PFJ.NOME_FANTASIA_APELIDO"
          ), DataMember, Editable(true), StringLength(60)
        , Display(Name = @"Nome Fantasia", Description = @"", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)
        ]
        public string NomeFantasiaApelido
        {
            get
            {
                return _NomeFantasiaApelido;
            }
            set
            {
                // Same rule as the other setters: a differing value replaces the field, and an
                // equal one leaves it untouched.
                if ((_NomeFantasiaApelido != value))
                {
                    _NomeFantasiaApelido = value;
                }
            }
        }
    }

    /// <summary>
    /// Popup com informações cadastrais do destinatário.
    /// </summary>
    [Serializable, DataContract(IsReference = false)]
    [Beltaro.Tools.FunctionalPoint(
        ClassDescription = @"", DisplayName = "", EdmEntityName = "TBC_PFJ") 
    ]
    public class LookUpTbcPfjDest
    {
        /// <summary>
        /// The recipient lookup repeats the issuer's four properties with the same types, length
        /// limits, filter keys and display orders. Only the display labels differ, so code that
        /// reads one class by attributes can read the other the same way.
        /// </summary>
        private string _CodigoPfj;
        [XmlAttribute, FunctionalPoint(
            IsEditable = "false", ObjectClass = "TextBox", FilterDataKey = "TBC_PFJ.CODIGO_PFJ"
          ), DataMember, Editable(true), StringLength(18)
        , Display(Name = @"Codigo do Destinatário", Description = @"", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)
        ]
        public string CodigoPfj
        {
            get
            {
                return _CodigoPfj;
            }
            set
            {
                // The comparison is by value, so setting the same code twice stores it once; a
                // null value is accepted and stored like any other.
                if ((_CodigoPfj != value))
                {
                    _CodigoPfj = value;
                }
            }
        }
        private string _CnpjCpf;
        [XmlAttribute, FunctionalPoint(
            IsEditable = "false", ObjectClass = "TextBox", FilterDataKey = "TBC_PFJ.CNPJ_CPF"
          ), DataMember, Editable(true), StringLength(20)
        , Display(Name = @"CNPJ", Description = @"", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)
        ]
        public string CnpjCpf
        {
            get
            {
                return _CnpjCpf;
            }
            set
            {
                if ((_CnpjCpf != value))
                {
                    _CnpjCpf = value;
                }
            }
        }
        private string _RazaoSocialNomeCompleto;
        /// <summary>
        /// Limit of 120 characters and Order 2, the same as the issuer's legal-name property.
        /// </summary>
        [XmlAttribute, FunctionalPoint(
            IsEditable = "false", ObjectClass = "TextBox", FilterDataKey = "TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO"
          ), DataMember, Editable(true), StringLength(120)
        , Display(Name = @"Razão Social", Description = @"", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)
        ]
        public string RazaoSocialNomeCompleto
        {
            get
            {
                return _RazaoSocialNomeCompleto;
            }
            set
            {
                if ((_RazaoSocialNomeCompleto != value))
                {
                    _RazaoSocialNomeCompleto = value;
                }
            }
        }
        private string _NomeFantasiaApelido;
        [XmlAttribute, FunctionalPoint(
            IsEditable = "false", ObjectClass = "TextBox", FilterDataKey = "TBC_PFJ.NOME_FANTASIA_APELIDO"
          ), DataMember, Editable(true), StringLength(60)
        , Display(Name = @"Nome Fantasia ", Description = @"", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)
        ]
        public string NomeFantasiaApelido
        {
            get
            {
                return _NomeFantasiaApelido;
            }
            set
            {
                // Last setter of the recipient lookup, with the same changed-value-only write as
                // every other property in both classes.
                if ((_NomeFantasiaApelido != value))
                {
                    _NomeFantasiaApelido = value;
                }
            }
        }
    }
}
