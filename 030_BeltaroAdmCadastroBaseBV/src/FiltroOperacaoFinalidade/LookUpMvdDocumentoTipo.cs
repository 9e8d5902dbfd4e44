/*
 * Represents one MVD_DOCUMENTO_TIPO lookup row with a nullable short key and a description of up
 * to 40 characters, serialized by value through data contracts or XmlSerializer.
 */
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Adm.CadastroBase.BV.FiltroOperacaoFinalidade
{
    /// <summary>
    /// Lookup da quase tabela  'MVD_DOCUMENTO_TIPO'
    /// </summary>
    [System.Serializable()]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[Tipo de Documento];DisplayName[Tipo de Documento];Height[0];Width[0];EdmEntityName[MVD_DOCUMENTO_TIPO]")]
    [DataContract(IsReference = false)]
    public class LookUpMvdDocumentoTipo
    {
        /// <summary>
        /// The key is short? and so uses XmlElement: XmlSerializer cannot write a nullable value
        /// type as an XML attribute, unlike the description below. A new instance has a null key
        /// until one is set.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO]")]
        [Key()]
        [DataMember()]
        [XmlElement()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Código de Tipo de Documento", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        public short? IdDocumentoTipo
        {
            get
            {
                return _IdDocumentoTipo;
            }
            set
            {
                // Comparing two short? values is false only when both are null or both hold the
                // same number; for example, null to 5 assigns, while 5 to 5 does not.
                if (_IdDocumentoTipo != value)
                {
                    _IdDocumentoTipo = value;
                }
            }
        }

        private short? _IdDocumentoTipo;

        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO]")]
        [StringLength(40)]
        [DataMember()]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Tipo de Documento", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        public string DescDocumentoTipo
        {
            get
            {
                return _DescDocumentoTipo;
            }
            set
            {
                if (_DescDocumentoTipo != value)
                {
                    _DescDocumentoTipo = value;
                }
            }
        }

        private string _DescDocumentoTipo;

    }
}
