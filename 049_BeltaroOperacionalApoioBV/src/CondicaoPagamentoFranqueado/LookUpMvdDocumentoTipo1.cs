/*
 * Holds a second view of the MVD_DOCUMENTO_TIPO lookup, with id, description and abbreviation,
 * under property names suffixed with 1. This lets it sit beside LookUpMvdDocumentoTipo without
 * name clashes. Attributes map each property to its table column and set its label, order and
 * maximum length.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.Operacional.Apoio.BV.CondicaoPagamentoFranqueado
{
    /// <summary>
    /// Serializes by value through DataContract, and FunctionalPoint names the same
    /// MVD_DOCUMENTO_TIPO entity as LookUpMvdDocumentoTipo.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up Documento Tipo 1];DisplayName[Documento Tipo 1];Height[0];Width[0];EdmEntityName[MVD_DOCUMENTO_TIPO]")]
    public class LookUpMvdDocumentoTipo1
    {
        /// <summary>
        /// Key field. Unlike LookUpMvdDocumentoTipo, the id comes first here (order 0) but stays
        /// hidden from generated forms.
        /// </summary>
        private short _IdDocumentoTipo1;
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO]")]
        [DataMember, Key, XmlAttribute]
        [Editable(true), Display(Name = "Id", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public short IdDocumentoTipo1
        {
            get { return _IdDocumentoTipo1; }
            set {
                // The assignment is skipped when the value is unchanged, and nothing else happens
                // in either case.
                if (_IdDocumentoTipo1 != value)
                {
                    _IdDocumentoTipo1 = value;
                }
            }
        }

        private string _DescDocumentoTipo1;
        /// <summary>
        /// Maps to the DESC_DOCUMENTO_TIPO column with a 40-character validation limit, and it is
        /// labelled "Documento Tipo 1" at display order 1.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO]")]
        [DataMember, XmlAttribute, StringLength(40)]
        [Editable(true), Display(Name = "Documento Tipo 1", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string DescDocumentoTipo1
        {
            get { return _DescDocumentoTipo1; }
            set {
                if (_DescDocumentoTipo1 != value)
                {
                    _DescDocumentoTipo1 = value;
                }
            }
        }

        private string _SiglaDocumentoTipo1;
        /// <summary>
        /// Maps to SIGLA_DOCUMENTO_TIPO with a 10-character validation limit, and it is shown last
        /// at order 2.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO]")]
        [DataMember, XmlAttribute, StringLength(10)]
        [Editable(true), Display(Name = "Sigla", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string SiglaDocumentoTipo1
        {
            get { return _SiglaDocumentoTipo1; }
            set {
                if (_SiglaDocumentoTipo1 != value)
                {
                    _SiglaDocumentoTipo1 = value;
                }
            }
        }

    } // [LookUpMvdDocumentoTipo1Class]
}
