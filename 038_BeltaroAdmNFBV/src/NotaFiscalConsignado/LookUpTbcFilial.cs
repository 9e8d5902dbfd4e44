/*
 * Carries a branch row from TBC_FILIAL for a lookup displayed as Filial: code, id and name.
 * IdFilialPfj is the only Key. The code and name appear in generated fields at Order 0 and 2,
 * around the hidden id. Setters store a value only when it differs from the current one.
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
    /// LookUpTbcFilial
    /// </summary>

    [Serializable, DataContract(IsReference = false), FunctionalPoint("ClassDescription[Look Up TBC_FILIAL];DisplayName[Filial];Height[0];Width[0];EdmEntityName[TBC_FILIAL]")]
    public class LookUpTbcFilial
    {
        #region [ Fields ]

        private string _CodigoFilial;
        /// <summary>
        /// An int, so it is 0 until assigned.
        /// </summary>
        private int _IdFilialPfj;
        private string _NomeFilial;

        #endregion

        #region [ Properties ]

        /// <summary>
        /// Código da Filial
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.CODIGO_FILIAL]"), DataMember, XmlAttribute, Editable(true), Display(Name = "Código da Filial", Description = "", Order = 0, AutoGenerateField = true, GroupName = ""), StringLength(18)]
        public string CodigoFilial
        {
            // Branch code, validated to at most 18 characters.
            get { return _CodigoFilial; }
            set
            {
                if (_CodigoFilial != value)
                {
                    _CodigoFilial = value;
                }
            }
        }

        /// <summary>
        /// Id Filial Pfj
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.ID_FILIAL_PFJ]"), Key, DataMember, XmlAttribute, Editable(true), Display(Name = "Id Filial Pfj", Description = "", Order = 1, AutoGenerateField = false, GroupName = "")]
        public int IdFilialPfj
        {
            // AutoGenerateField = false keeps the key out of generated fields, while DataMember
            // and XmlAttribute still serialize it.
            get { return _IdFilialPfj; }
            set
            {
                if (_IdFilialPfj != value)
                {
                    _IdFilialPfj = value;
                }
            }
        }

        /// <summary>
        /// Filial
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.NOME_FILIAL]"), DataMember, XmlAttribute, Editable(true), Display(Name = "Filial", Description = "", Order = 2, AutoGenerateField = true, GroupName = ""), StringLength(60)]
        public string NomeFilial
        {
            // Branch name, validated to at most 60 characters.
            get { return _NomeFilial; }
            set
            {
                if (_NomeFilial != value)
                {
                    _NomeFilial = value;
                }
            }
        }

        #endregion

    }
}
