/*
 * Holds one row of the same MVD_DOCUMENTO_TIPO table as a second lookup. Its members carry the
 * suffix 1, while their FilterDataKey values keep the plain column names. It is serialized as a
 * data contract and as XML attributes, and each setter stores a value only when it differs from
 * the current one.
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
    /// EdmEntityName names the same entity as LookUpMvdDocumentoTipo, so the two classes differ in
    /// member names and display order.
    /// </summary>
    [DataContract(IsReference = false)]
    [Serializable]
    [FunctionalPoint("ClassDescription[Look Up MVD_DOCUMENTO_TIPO1];DisplayName[Documento Tipo 1];Height[0];Width[0];EdmEntityName[MVD_DOCUMENTO_TIPO]")]
    public class LookUpMvdDocumentoTipo1
    {
        #region Variáveis

        private short _IdDocumentoTipo1;
        private string _DescDocumentoTipo1;
        private string _SiglaDocumentoTipo1;

        #endregion

        #region Atributos
        /// <summary>
        /// Key with Order 0 shows the id first here, whereas the other lookup shows the description
        /// first.
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO]")]
        public short IdDocumentoTipo1
        {
            get
            {
                return _IdDocumentoTipo1;
            }

            set
            {
                // A new instance already holds 0, so setting 0 first is skipped by this check.
                if (!Equals(_IdDocumentoTipo1, value))
                {
                    _IdDocumentoTipo1 = value;
                }
            }
        }
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Descrição", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(40)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO]")]
        public string DescDocumentoTipo1
        {
            get
            {
                return _DescDocumentoTipo1;
            }

            set
            {
                if (_DescDocumentoTipo1 != value)
                {
                    _DescDocumentoTipo1 = value;
                }
            }
        }
        /// <summary>
        /// StringLength(10) limits the abbreviation only when validation runs; the setter itself
        /// accepts any length.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Sigla", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(10)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO]")]
        public string SiglaDocumentoTipo1
        {
            get
            {
                return _SiglaDocumentoTipo1;
            }

            set
            {
                if (_SiglaDocumentoTipo1 != value)
                {
                    _SiglaDocumentoTipo1 = value;
                }
            }
        }
        #endregion
        #region Construtores
        
        #endregion
    }
}
