/*
 * Holds one branch row for a lookup: its code, numeric id and name, with serialization and display
 * metadata. IdFilialPfj is the only [Key], and the class-level FunctionalPoint string names it as
 * the TBC_FILIAL entity key too. Setters assign only when the value changes.
 */
namespace Beltaro.Operacional.CadastroBase.BV.Deposito
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;

    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up TBC_FILIAL];DisplayName[Filial];Height[0];Width[0];Entities[TBC_FILIAL:IdFilialPfj];EdmEntityName[TBC_FILIAL]")]
    public class LookUpTbcFilial
    {
        private string _CodigoFilial;
        private int _IdFilialPfj;
        private string _NomeFilial;

        /// <summary>
        /// Capped at 18 characters, the same limit as CodigoFilial in LookUpLjvLoja, so a code
        /// copied between the two validates the same way.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código da Filial", Description = "",
            Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        [StringLength(18)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.CODIGO_FILIAL]")]
        public string CodigoFilial
        {
            get
            {
                return this._CodigoFilial;
            }
            set
            {
                if (this._CodigoFilial != value)
                {
                    this._CodigoFilial = value;
                }
            }
        }

        /// <summary>
        /// Hidden from generated UI by AutoGenerateField = false while code and name are shown. As
        /// an int it reads 0 until assigned.
        /// </summary>
        [Key()]
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Filial Pfj", Description = "",
            Order = 1, AutoGenerateField = false, GroupName = "",
            ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.ID_FILIAL_PFJ]")]
        public int IdFilialPfj
        {
            get
            {
                return this._IdFilialPfj;
            }
            set
            {
                if ((this._IdFilialPfj != value))
                {
                    this._IdFilialPfj = value;
                }
            }
        }

        /// <summary>
        /// Labelled "Filial" at Order 2, after the hidden id, and limited to 60 characters.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Filial", Description = "",
            Order = 2, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.NOME_FILIAL]")]
        public string NomeFilial
        {
            get
            {
                return this._NomeFilial;
            }
            set
            {
                if (this._NomeFilial != value)
                {
                    this._NomeFilial = value;
                }
            }
        }
    }
}
