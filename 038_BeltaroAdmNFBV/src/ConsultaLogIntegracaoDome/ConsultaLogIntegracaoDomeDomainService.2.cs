/*
 * Defines two lookup records over rows of TBC_PFJ: one keyed by IdPfjDestinatario and one keyed by
 * IdPfjEmissor. Each holds a CNPJ/CPF, a code, an integer key and a trade name. Neither class has
 * behaviour beyond guarded setters. The DataContract and XmlAttribute markings let the data
 * contract and XML serializers write them. The DataAnnotations supply labels, order, lengths and
 * the key to validators and UI generators. Both classes share one layout and differ only in
 * property names and labels.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.ConsultaLogIntegracaoDome
{
    /// <summary>
    /// IsReference = false makes the data contract serializer write each instance inline by value,
    /// with no reference ids linking repeated objects.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];Entities[TBC_PFJ:IdPfjDestinatario];EdmEntityName[TBC_PFJ]")]
    public class LookUpTbcPfjDestinatario
    {
        #region private
        /// <summary>
        /// The string fields start as null and the int key starts as 0, so a new lookup has no
        /// identity until IdPfjDestinatario is set.
        /// </summary>
        private string _CnpjCpfDestinatario;
        private string _CodigoPfjDestinatario;
        private int _IdPfjDestinatario;
        private string _NomeFantasiaApelidoDestinatario;
        #endregion

        #region Construtor
        /// <summary>
        /// A public parameterless constructor is what XmlSerializer needs to rebuild an instance;
        /// this one sets nothing, so every field keeps its default.
        /// </summary>
        public LookUpTbcPfjDestinatario()
        {
        }
        #endregion

        #region public
        /// <summary>
        /// Esta propriedade representa o campo:
        /// CNPJ_CPF_DESTINATARIO
        /// Descrição: CNPJ Destinatário
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Description = "", Name = "CNPJ Destinatário", Order = 0, AutoGenerateField = true, GroupName = "")]
        [StringLength(20)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.CNPJ_CPF]")]
        public string CnpjCpfDestinatario
        {
            // StringLength(20) is only metadata here: the setter accepts any length, so a
            // 25-character value is stored as given and is rejected only when DataAnnotations
            // validation runs.
            get { return _CnpjCpfDestinatario; }
            set
            {
                // String != compares text, not references, so assigning an equal string skips the
                // write; the stored value ends the same either way, and no change notification is
                // raised.
                if (_CnpjCpfDestinatario != value)
                {
                    _CnpjCpfDestinatario = value;
                }
            }
        }

        /// <summary>
        /// Esta propriedade representa o campo:
        /// CODIGO_PFJ_DESTINATARIO
        /// Descrição: Código Destinatário
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Description = "", Name = "Código Destinatário", Order = 1, AutoGenerateField = true, GroupName = "")]
        [StringLength(18)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.CODIGO_PFJ]")]
        public string CodigoPfjDestinatario
        {
            get { return _CodigoPfjDestinatario; }
            set
            {
                if (_CodigoPfjDestinatario != value)
                {
                    _CodigoPfjDestinatario = value;
                }
            }
        }

        /// <summary>
        /// Esta propriedade representa o campo:
        /// ID_PFJ_DESTINATARIO
        /// Descrição: Id Pfj
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Description = "", Name = "Id Pfj", Order = 2, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.ID_PFJ]")]
        public int IdPfjDestinatario
        {
            // The [Key] value identifies the TBC_PFJ row. AutoGenerateField is false, so generated
            // forms and grids leave out this id (Order 2) and show only the three text fields
            // (Order 0, 1 and 3).
            get { return _IdPfjDestinatario; }
            set
            {
                if (_IdPfjDestinatario != value)
                {
                    _IdPfjDestinatario = value;
                }
            }
        }

        /// <summary>
        /// Esta propriedade representa o campo:
        /// NOME_FANTASIA_APELIDO_DESTINATARIO
        /// Descrição: Destinatário
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Description = "", Name = "Destinatário", Order = 3, AutoGenerateField = true, GroupName = "")]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.NOME_FANTASIA_APELIDO]")]
        public string NomeFantasiaApelidoDestinatario
        {
            // Under XmlAttribute, a null name is left out of the XML element rather than written
            // as an empty attribute.
            get { return _NomeFantasiaApelidoDestinatario; }
            set
            {
                if (_NomeFantasiaApelidoDestinatario != value)
                {
                    _NomeFantasiaApelidoDestinatario = value;
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// Same shape as LookUpTbcPfjDestinatario, but for the row referenced by IdPfjEmissor; the same
    /// serialization and annotation rules apply.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];Entities[TBC_PFJ:IdPfjEmissor];EdmEntityName[TBC_PFJ]")]
    public class LookUpTbcPfjEmissor
    {
        #region private
        /// <summary>
        /// The two string fields use the Emissao suffix and the key and name use Emissor; the
        /// property names follow their fields, so the serialized attribute names differ the same
        /// way.
        /// </summary>
        private string _CnpjCpfEmissao;
        private string _CodigoPfjEmissao;
        private int _IdPfjEmissor;
        private string _NomeFantasiaApelidoEmissor;
        #endregion

        #region Construtor
        public LookUpTbcPfjEmissor()
        {
        }
        #endregion

        #region public
        /// <summary>
        /// Esta propriedade representa o campo:
        /// CNPJ_CPF_EMISSAO
        /// Descrição: CNPJ Emissor
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Description = "", Name = "CNPJ Emissor", Order = 0, AutoGenerateField = true, GroupName = "")]
        [StringLength(20)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.CNPJ_CPF]")]
        public string CnpjCpfEmissao
        {
            get { return _CnpjCpfEmissao; }
            set
            {
                // The text comparison works as in the other lookup: only a differing value is
                // assigned.
                if (_CnpjCpfEmissao != value)
                {
                    _CnpjCpfEmissao = value;
                }
            }
        }

        /// <summary>
        /// Esta propriedade representa o campo:
        /// CODIGO_PFJ_EMISSOR
        /// Descrição: Código Emissor
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Description = "", Name = "Código Emissor", Order = 1, AutoGenerateField = true, GroupName = "")]
        [StringLength(18)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.CODIGO_PFJ]")]
        public string CodigoPfjEmissao
        {
            get { return _CodigoPfjEmissao; }
            set
            {
                if (_CodigoPfjEmissao != value)
                {
                    _CodigoPfjEmissao = value;
                }
            }
        }

        /// <summary>
        /// Esta propriedade representa o campo:
        /// ID_PFJ_EMISSOR
        /// Descrição: Id Pfj
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Description = "", Name = "Id Pfj", Order = 2, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.ID_PFJ]")]
        public int IdPfjEmissor
        {
            // This key defaults to 0 until assigned, so a lookup built without setting it carries
            // 0 as its identity through serialization.
            get { return _IdPfjEmissor; }
            set
            {
                if (_IdPfjEmissor != value)
                {
                    _IdPfjEmissor = value;
                }
            }
        }

        /// <summary>
        /// Esta propriedade representa o campo:
        /// NOME_FANTASIA_APELIDO_EMISSOR
        /// Descrição: Nome Emissor
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Description = "", Name = "Nome Emissor", Order = 3, AutoGenerateField = true, GroupName = "")]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.NOME_FANTASIA_APELIDO]")]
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
        #endregion
    }
}
