/*
 * Carries one issuer row from a TBC_PFJ lookup: an issuer code, an int id marked as the key, and a
 * company or full name. It is shaped for both DataContract and XmlSerializer serialization.
 * DataAnnotations give each property a display name and an order, and give each string a length
 * limit. Setters just store into the private backing fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal
{
    /// <summary>
    /// DTO class for the LookUp 'TBC_PFJ'
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];EdmEntityName[TBC_PFJ]")]
    public class LookUpTbcPfj
    {
        #region Classes DataMember

        private string _CodigoPfjEmissor;

        /// <summary>
        /// A plain int, so a freshly built instance reads 0 until an id is assigned.
        /// </summary>
        private int _IdPfjEmissor;

        private string _RazaoSocialNomeCompletoEmissor;

        #endregion Classes DataMember

        #region Construtors

        public LookUpTbcPfj()
        {
        }

        #endregion Construtors

        #region Properties

        /// <summary>
        /// StringLength(18) and the Display metadata act only when read by validators or UI
        /// generators; nothing in this class enforces them.
        /// </summary>
        [XmlAttribute()]
        [DataMember()]
        [Editable(true)]
        [Display(Name = "Código do Emissor", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(18)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.CODIGO_PFJ]")]
        public string CodigoPfjEmissor
        {
            get
            {
                return this._CodigoPfjEmissor;
            }

            set
            {
                if ((this._CodigoPfjEmissor != value))
                {
                    this._CodigoPfjEmissor = value;
                }
            }
        }

        /// <summary>
        /// AutoGenerateField=false keeps the key out of generated columns, and as a non-nullable
        /// int it can be written as an XML attribute.
        /// </summary>
        [Key()]
        [XmlAttribute()]
        [DataMember()]
        [Editable(true)]
        [Display(Name = "Id Pfj", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.ID_PFJ]")]
        public int IdPfjEmissor
        {
            get
            {
                return this._IdPfjEmissor;
            }

            set
            {
                if ((this._IdPfjEmissor != value))
                {
                    this._IdPfjEmissor = value;
                }
            }
        }

        /// <summary>
        /// Order values 0, 1 and 2 put code, id and name in that sequence wherever ordering is
        /// honored; the 120-character limit applies to this name.
        /// </summary>
        [XmlAttribute()]
        [DataMember()]
        [Editable(true)]
        [Display(Name = "Razao Social Emissor", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(120)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO]")]
        public string RazaoSocialNomeCompletoEmissor
        {
            get
            {
                return this._RazaoSocialNomeCompletoEmissor;
            }

            set
            {
                if ((this._RazaoSocialNomeCompletoEmissor != value))
                {
                    this._RazaoSocialNomeCompletoEmissor = value;
                }
            }
        }

        #endregion Properties
    }
}
