/*
 * Three data classes hold lookup rows, and none of them has behavior of its own.
 * LookUpTbcPfjDestinatario and LookUpTbcPfjEmissor each carry a code, a CNPJ/CPF, an int id and a
 * name. LookUpLjvLoja carries a code, a description and two nullable ids. Every property only
 * stores into its private backing field. The attributes drive DataContract and XML serialization,
 * string-length validation, and the order and visibility of generated UI fields. The
 * FunctionalPoint strings are custom metadata passed as written, and LookUpLjvLoja's class-level
 * string has no Entities entry, unlike the other two.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.Adm.NF.BV.MonitorEmissaoNotas
{
    /// <summary>
    /// Entidade para facilitar a consulta da Origem Segundo o LookUp de Pessoa Jurídica Destinatario
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];Entities[TBC_PFJ:IdPfjDestinatario];EdmEntityName[TBC_PFJ]")]
    public class LookUpTbcPfjDestinatario
    {
        #region Atributos

        /// <summary>
        /// The backing fields carry no DataMember, so DataContract serialization goes through the
        /// public properties and uses their names.
        /// </summary>
        private string _CodigoPfjDestinatario;
        private string _CnpjCpfDestinatario;
        private int _IdPfjDestinatario;
        private string _NomeFantasiaApelidoDestinatario;

        #endregion Atributos

        #region Propriedades
        /// <summary>
        /// Display Order values 0 to 3 set the field order within each class. Ids use
        /// AutoGenerateField false, which keeps them out of generated fields.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Codigo do Destinatário", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        [StringLength(18)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.CODIGO_PFJ]")]
        public string CodigoPfjDestinatario
        {
            get { return _CodigoPfjDestinatario; }
            set
            {
                // The inequality test only skips a redundant store. Nothing else happens in the
                // setter, so assigning an equal value leaves the object the same either way.
                if (_CodigoPfjDestinatario != value)
                {
                    _CodigoPfjDestinatario = value;
                }
            }
        }
        /// <summary>
        /// StringLength(20) makes validation reject a 21-character value. A null value passes this
        /// attribute.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CNPJ do Destinatário", Description = "", Order = 1, GroupName = "", AutoGenerateField = true)]
        [StringLength(20)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.CNPJ_CPF]")]
        public string CnpjCpfDestinatario
        {
            get { return _CnpjCpfDestinatario; }
            set
            {
                if (_CnpjCpfDestinatario != value)
                {
                    _CnpjCpfDestinatario = value;
                }
            }
        }
        /// <summary>
        /// Key makes IdPfjDestinatario the entity's identity, and as a non-nullable int it is 0
        /// until set.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Pfj", Description = "", Order = 2, GroupName = "", AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.ID_PFJ]")]
        public int IdPfjDestinatario
        {
            get { return _IdPfjDestinatario; }
            set
            {
                // Setting 0 on a new instance skips the store, because 0 is already the default.
                if (_IdPfjDestinatario != value)
                {
                    _IdPfjDestinatario = value;
                }
            }
        }
        /// <summary>
        /// Validation allows up to 60 characters here, and Order 3 places the name last.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Destinatário", Description = "", Order = 3, GroupName = "", AutoGenerateField = true)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.NOME_FANTASIA_APELIDO]")]
        public string NomeFantasiaApelidoDestinatario
        {
            get { return _NomeFantasiaApelidoDestinatario; }
            set
            {
                if (_NomeFantasiaApelidoDestinatario != value)
                {
                    _NomeFantasiaApelidoDestinatario = value;
                }
            }
        }
        #endregion Propriedades
    }

    /// <summary>
    /// Entidade para facilitar a consulta da Origem Segundo o LookUp de Pessoa Jurídica Emissor
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];Entities[TBC_PFJ:IdPfjEmissor];EdmEntityName[TBC_PFJ]")]
    public class LookUpTbcPfjEmissor
    {
        #region Atributos

        /// <summary>
        /// Same four fields as the destinatario lookup, with Emissor-suffixed names.
        /// </summary>
        private string _CodigoPfjEmissor;
        private string _CnpjCpfEmissor;
        private int _IdPfjEmissor;
        private string _NomeFantasiaApelidoEmissor;

        #endregion Atributos

        #region Propriedades
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Codigo do Emissor", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        [StringLength(18)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.CODIGO_PFJ]")]
        public string CodigoPfjEmissor
        {
            get { return _CodigoPfjEmissor; }
            set
            {
                if (_CodigoPfjEmissor != value)
                {
                    _CodigoPfjEmissor = value;
                }
            }
        }
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CNPJ do Emissor", Description = "", Order = 1, GroupName = "", AutoGenerateField = true)]
        [StringLength(20)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.CNPJ_CPF]")]
        public string CnpjCpfEmissor
        {
            get { return _CnpjCpfEmissor; }
            set
            {
                if (_CnpjCpfEmissor != value)
                {
                    _CnpjCpfEmissor = value;
                }
            }
        }
        /// <summary>
        /// Attribute order here differs from the other id properties, which has no effect on how
        /// the attributes apply.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.ID_PFJ]")]
        [Display(Name = "Id Pfj", Description = "", Order = 2, GroupName = "", AutoGenerateField = false)]
        public int IdPfjEmissor
        {
            get { return _IdPfjEmissor; }
            set
            {
                if (_IdPfjEmissor != value)
                {
                    _IdPfjEmissor = value;
                }
            }
        }
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.NOME_FANTASIA_APELIDO]")]
        [Display(Name = "Emissor", Description = "", Order = 3, GroupName = "", AutoGenerateField = true)]
        [StringLength(60)]
        public string NomeFantasiaApelidoEmissor
        {
            get { return _NomeFantasiaApelidoEmissor; }
            set
            {
                if (_NomeFantasiaApelidoEmissor != value)
                {
                    _NomeFantasiaApelidoEmissor = value;
                }
            }
        }
        #endregion Propriedades
    }

    /// <summary>
    /// Entidade para facilitar a consulta da Origem Segundo o LookUp do Lojas
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];EdmEntityName[TBC_PFJ]")]
    public class LookUpLjvLoja
    {
        #region Atributos

        /// <summary>
        /// The ids are int?, so both default to null rather than 0.
        /// </summary>
        private string _CodigoLoja;
        private int? _IdLoja;
        private string _DescricaoLoja;
        private int? _IdPfjEmissor;

        #endregion Atributos

        #region Propriedades
        /// <summary>
        /// FilterDataKey[null] in these strings stands where the TBC_PFJ classes name a column.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código da Loja", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        [StringLength(20)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[null]")]
        public string CodigoLoja
        {
            get { return _CodigoLoja; }
            set
            {
                if (_CodigoLoja != value)
                {
                    _CodigoLoja = value;
                }
            }
        }
        /// <summary>
        /// XmlElement is used instead of XmlAttribute because XmlSerializer cannot write a
        /// Nullable&lt;int&gt; as an attribute. The Key here may therefore be null.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlElement()]
        [Editable(true)]
        [Display(Name = "Id Loja", Description = "", Order = 1, GroupName = "", AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[null]")]
        public int? IdLoja
        {
            get { return _IdLoja; }
            set
            {
                // Lifted comparison: null != null is false, so setting null on a new instance
                // stores nothing, while null != 5 is true and stores 5.
                if (_IdLoja != value)
                {
                    _IdLoja = value;
                }
            }
        }
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Descrição da Loja", Description = "", Order = 2, GroupName = "", AutoGenerateField = true)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[null]")]
        public string DescricaoLoja
        {
            get { return _DescricaoLoja; }
            set
            {
                if (_DescricaoLoja != value)
                {
                    _DescricaoLoja = value;
                }
            }
        }
        /// <summary>
        /// An empty Display name and AutoGenerateField false keep this id out of generated fields.
        /// It is still serialized through DataMember and XmlElement.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 3, GroupName = "", AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[null]")]
        public int? IdPfjEmissor
        {
            get { return _IdPfjEmissor; }
            set
            {
                if (_IdPfjEmissor != value)
                {
                    _IdPfjEmissor = value;
                }
            }
        }
        #endregion Propriedades
    }
}
