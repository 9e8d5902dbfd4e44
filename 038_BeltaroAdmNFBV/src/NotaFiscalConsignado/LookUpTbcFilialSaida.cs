/*
 * Holds the same TBC_FILIAL columns as LookUpTbcFilial, with the same key, lengths and
 * serialization. It differs in listing the id first (Order 0) and in using FILIAL as the display
 * name with an empty class description. Setters assign only when the value changes.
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
    /// LookUpTbcFilialSaida
    /// </summary>
    [Serializable, DataContract(IsReference = false), FunctionalPoint("ClassDescription[];DisplayName[FILIAL];Height[0];Width[0];EdmEntityName[TBC_FILIAL]")]
    public class LookUpTbcFilialSaida
    {
        #region [ Fields ]

        private int _IdFilialPfj;
        private string _CodigoFilial;
        private string _NomeFilial;

        #endregion

        #region [ Properties ]

        /// <summary>
        /// Id Filial Pfj
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.ID_FILIAL_PFJ]"), Key, DataMember, XmlAttribute, Editable(true), Display(Name = "Id Filial Pfj", Description = "", Order = 0, AutoGenerateField = false, GroupName = "")]
        public int IdFilialPfj
        {
            // This is the only Key; it is hidden from generated fields and is 0 when unset.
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
        /// Código da Filial
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.CODIGO_FILIAL]"), DataMember, XmlAttribute, Editable(true), Display(Name = "Código da Filial", Description = "", Order = 1, AutoGenerateField = true, GroupName = ""), StringLength(18)]
        public string CodigoFilial
        {
            // Codes over 18 characters fail validation.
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
        /// Filial
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.NOME_FILIAL]"), DataMember, XmlAttribute, Editable(true), Display(Name = "Filial", Description = "", Order = 2, AutoGenerateField = true, GroupName = ""), StringLength(60)]
        public string NomeFilial
        {
            // Names over 60 characters fail validation.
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
