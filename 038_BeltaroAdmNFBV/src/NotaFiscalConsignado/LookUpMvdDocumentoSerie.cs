/*
 * Describes one document series row from MVD_DOCUMENTO_SERIE for a lookup: its id, series code,
 * description and document type id. Two properties carry Key, IdDocSerie and IdDocumentoTipo, so
 * DataAnnotations-aware consumers see a composite key made of both. Each value sits in a private
 * field behind a property whose setter assigns only on change. Attributes drive DataContract and
 * XML serialization, display order and length validation.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.Adm.NF.BV.NotaFiscalConsignado
{
    /// <summary>
    /// LookUpMvdDocumentoSerie
    /// </summary>
    [Serializable, DataContract(IsReference = false), FunctionalPoint("ClassDescription[Look Up MVD_DOCUMENTO_SERIE];DisplayName[DOCUMENTO SERIE];Height[0];Width[0];EdmEntityName[MVD_DOCUMENTO_SERIE]")]
    public class LookUpMvdDocumentoSerie
    {
        #region [ Fields ]

        private int _IdDocSerie;
        private string _CodSerie;
        private string _DescSerie;
        /// <summary>
        /// A short, so its range is -32768 to 32767; a value from a wider integer source needs an
        /// explicit cast.
        /// </summary>
        private short _IdDocumentoTipo;

        #endregion

        #region [ Properties ]

        /// <summary>
        /// ID
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_SERIE.ID_DOC_SERIE]"), Key, DataMember, XmlAttribute, Editable(true), Display(Name = "ID", Description = "", Order = 0, AutoGenerateField = false, GroupName = "")]
        public int IdDocSerie
        {
            // First part of the composite key, hidden from generated fields.
            get { return _IdDocSerie; }
            set
            {
                if (_IdDocSerie != value)
                {
                    _IdDocSerie = value;
                }
            }
        }

        /// <summary>
        /// Série
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_SERIE.COD_SERIE]"), DataMember, XmlAttribute, Editable(true), Display(Name = "Série", Description = "", Order = 1, AutoGenerateField = true, GroupName = ""), StringLength(5)]
        public string CodSerie
        {
            // StringLength(5) means a series code of 6 characters fails validation, while one of 5
            // characters passes.
            get { return _CodSerie; }
            set
            {
                if (_CodSerie != value)
                {
                    _CodSerie = value;
                }
            }
        }

        /// <summary>
        /// Descrição Série
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_SERIE.DESC_SERIE]"), DataMember, XmlAttribute, Editable(true), Display(Name = "Descrição Série", Description = "", Order = 2, AutoGenerateField = true, GroupName = ""), StringLength(40)]
        public string DescSerie
        {
            // Description, validated to at most 40 characters.
            get { return _DescSerie; }
            set
            {
                if (_DescSerie != value)
                {
                    _DescSerie = value;
                }
            }
        }

        /// <summary>
        /// Id Documento Tipo
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_SERIE.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO]"), Key, DataMember, XmlAttribute, Editable(true), Display(Name = "Id Documento Tipo", Description = "", Order = 3, AutoGenerateField = false, GroupName = "")]
        public short IdDocumentoTipo
        {
            // Second Key part. Its FunctionalPoint filter key runs through MVD_DOCUMENTO_TIPO, one
            // level deeper than the keys of the other properties.
            get { return _IdDocumentoTipo; }
            set
            {
                // Value-type comparison: 0 is both the default and a storable value, so an unset
                // id and an id of 0 cannot be told apart.
                if (_IdDocumentoTipo != value)
                {
                    _IdDocumentoTipo = value;
                }
            }
        }


        #endregion

    }
}
