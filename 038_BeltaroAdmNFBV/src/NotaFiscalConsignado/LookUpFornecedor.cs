/*
 * A three-field TBC_PFJ lookup shown as Fornecedor, holding the id, the supplier code and the
 * trade name. Unlike LookUpEmissor, its id is a non-nullable int, so it defaults to 0 and is
 * serialized as an XML attribute. Each setter assigns only when the new value differs from the
 * stored one.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Framework.BV;

namespace Beltaro.Adm.NF.BV.NotaFiscalConsignado
{
    /// <summary>
    /// LookUpFornecedor
    /// </summary>
    [Serializable, DataContract(IsReference = false), FunctionalPoint("ClassDescription[];DisplayName[Fornecedor];Height[0];Width[0];EdmEntityName[TBC_PFJ]")]
    public class LookUpFornecedor
    {
        #region [ Fields ]

        /// <summary>
        /// Key of the lookup; it is 0 until set, as an int cannot be null.
        /// </summary>
        private int _IdPfjEmissor;
        private string _CodigoPfj;
        private string _NomeFantasiaApelido;

        #endregion

        #region [ Properties ]

        /// <summary>
        /// Id Pfj
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.ID_PFJ]"), Key, DataMember, XmlAttribute, Editable(true), Display(Name = "Id Pfj", Description = "", Order = 0, AutoGenerateField = false, GroupName = "")]
        public int IdPfjEmissor
        {
            // AutoGenerateField = false keeps this key out of generated UI fields, while it still
            // serializes through DataMember and XmlAttribute.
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
        /// Código do Fornecedor
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.CODIGO_PFJ]"), DataMember, XmlAttribute, Editable(true), Display(Name = "Código do Fornecedor", Description = "", Order = 1, AutoGenerateField = true, GroupName = ""), StringLength(18)]
        public string CodigoPfj
        {
            // StringLength(18) caps the code for validation, the same limit
            // LookUpEmissor.CodigoPfjEmissor uses for the same TBC_PFJ.CODIGO_PFJ key.
            get { return _CodigoPfj; }
            set
            {
                if (_CodigoPfj != value)
                {
                    _CodigoPfj = value;
                }
            }
        }

        /// <summary>
        /// Fornecedor
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.NOME_FANTASIA_APELIDO]"), DataMember, XmlAttribute, Editable(true), Display(Name = "Fornecedor", Description = "", Order = 2, AutoGenerateField = true, GroupName = ""), StringLength(60)]
        public string NomeFantasiaApelido
        {
            // Trade name, up to 60 characters under validation.
            get { return _NomeFantasiaApelido; }
            set
            {
                if (_NomeFantasiaApelido != value)
                {
                    _NomeFantasiaApelido = value;
                }
            }
        }


        #endregion

    }
}
