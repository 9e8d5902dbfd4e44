/*
 * Holds one row of the MVD_DOCUMENTO_TIPO lookup, with description, short id and abbreviation, as
 * a serializable data contract. Its attributes map each property to a table column and set its
 * label, display order and maximum length.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Operacional.Apoio.BV.CondicaoPagamentoFranqueado
{
    /// <summary>
    /// Serializable, and a DataContract without reference tracking, so instances serialize by
    /// value. The FunctionalPoint string ties the class to the MVD_DOCUMENTO_TIPO entity.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up MVD_DOCUMENTO_TIPO];DisplayName[Tipo Documento];Height[0];Width[0];EdmEntityName[MVD_DOCUMENTO_TIPO]")]
    public class LookUpMvdDocumentoTipo
    {
        private string _DescDocumentoTipo;
        /// <summary>
        /// Display order 0 puts the description first. StringLength(40) is checked by
        /// data-annotation validation, not by the setter.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO]")]
        [DataMember, XmlAttribute, StringLength(40)]
        [Editable(true), Display(Name = "Descrição", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string DescDocumentoTipo
        {
            get { return _DescDocumentoTipo; }
            set
            {
                // The setter assigns only when the value differs, and it raises no change
                // notification either way.
                if (_DescDocumentoTipo != value)
                {
                    _DescDocumentoTipo = value;
                }
            }
        }

        /// <summary>
        /// Key of the lookup. As a short it defaults to 0 until it is set.
        /// </summary>
        private short _IdDocumentoTipo;
        /// <summary>
        /// AutoGenerateField is false, so generated forms hide the id even though it is serialized
        /// as an XML attribute.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO]")]
        [DataMember, Key, XmlAttribute]
        [Editable(true), Display(Name = "Id", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public short IdDocumentoTipo
        {
            get { return _IdDocumentoTipo; }
            set
            {
                if (_IdDocumentoTipo != value)
                {
                    _IdDocumentoTipo = value;
                }
            }
        }

        private string _SiglaDocumentoTipo;
        /// <summary>
        /// StringLength(10) limits the abbreviation to 10 characters for validation, and it is
        /// shown third, after description and id.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO]")]
        [DataMember, XmlAttribute, StringLength(10)]
        [Editable(true), Display(Name = "Sigla", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string SiglaDocumentoTipo
        {
            get { return _SiglaDocumentoTipo; }
            set {
                if (_SiglaDocumentoTipo != value)
                {
                    _SiglaDocumentoTipo = value;
                }
            }
        }

    } // [LookUpMvdDocumentoTipoClass]
}
