/*
 * Holds one row of the MVD_DOCUMENTO_TIPO lookup: an id, a description and an abbreviation. The
 * class is shaped for data contract and XML serialization and described for screens through
 * DataAnnotations and FunctionalPoint metadata. Each property wraps a private field and writes it
 * only when the new value differs; nothing else happens on a change.
 */
using System;
using System.ComponentModel;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.Operacional.Apoio.BV.CondicaoPagamentoRetaguarda
{
    /// <summary>
    /// IsReference = false serializes the object by value without reference ids, and each of the
    /// three DataMember properties goes into the contract.
    /// </summary>
    [DataContract(IsReference = false)]
    [Serializable]
    [FunctionalPoint("ClassDescription[Look Up MVD_DOCUMENTO_TIPO];DisplayName[Tipo Documento];Height[0];Width[0];EdmEntityName[MVD_DOCUMENTO_TIPO]")]
    public class LookUpMvdDocumentoTipo
    {
        #region Variáveis

        private string _DescDocumentoTipo;
        private short _IdDocumentoTipo;
        private string _SiglaDocumentoTipo;

        #endregion

        #region Atributos
        /// <summary>
        /// StringLength(40) is checked only when DataAnnotations validation runs, so the setter
        /// stores longer text unchanged. Display Order 0 puts the description before the key.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Descrição", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(40)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO]")]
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
        /// <summary>
        /// Key marks the row's identity. As a non-nullable short it is 0 until set, and Display
        /// Order 1 places it second, after the description.
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO]")]
        public short IdDocumentoTipo
        {
            get
            {
                return _IdDocumentoTipo;
            }

            set
            {
                // Equals(object, object) boxes both shorts and compares their values, so assigning
                // the current number is skipped.
                if (!Equals(_IdDocumentoTipo, value))
                {
                    _IdDocumentoTipo = value;
                }
            }
        }
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Sigla", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(10)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO]")]
        public string SiglaDocumentoTipo
        {
            get
            {
                return _SiglaDocumentoTipo;
            }

            set
            {
                // String inequality compares contents ordinally, so null and an empty string count
                // as different and replacing one with the other is stored.
                if (_SiglaDocumentoTipo != value)
                {
                    _SiglaDocumentoTipo = value;
                }
            }
        }
        #endregion
        #region Construtores
        
        #endregion
    }
}
