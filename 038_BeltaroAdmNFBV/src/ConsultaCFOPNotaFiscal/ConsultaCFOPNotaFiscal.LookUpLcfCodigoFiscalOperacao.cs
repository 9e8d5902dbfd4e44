/*
 * Carries one row of a CFOP lookup as three values: a code, a description and a nullable short id
 * marked as the key. The type is built for both DataContractSerializer and XmlSerializer. Its
 * DataAnnotations attributes give display names, column order and length limits to whatever UI or
 * validator reads them. Properties only wrap the private fields; the setters compute and check
 * nothing.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal
{
    /// <summary>
    /// DTO class for the LookUp 'Look Up LCF_CODIGO_FISCAL_OPERACAO'
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LCF_CODIGO_FISCAL_OPERACAO];DisplayName[Look Up LCF_CODIGO_FISCAL_OPERACAO];Height[0];Width[0];EdmEntityName[LCF_CODIGO_FISCAL_OPERACAO]")]
    public class LookUpLcfCodigoFiscalOperacao
    {
        #region Classes DataMember

        private string _CodCfop;

        private string _DescCfop;

        /// <summary>
        /// Nullable, so a new instance has no id (null) until one is set.
        /// </summary>
        private System.Nullable<short> _IdCfop;

        #endregion Classes DataMember

        #region Construtors

        public LookUpLcfCodigoFiscalOperacao()
        {
        }

        #endregion Construtors

        #region Properties

        /// <summary>
        /// StringLength(10) applies only when DataAnnotations validation runs; the setter stores
        /// longer strings unchanged.
        /// </summary>
        [XmlAttribute()]
        [DataMember()]
        [Editable(true)]
        [Display(Name = "CFOP", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(10)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP]")]
        public string CodCfop
        {
            get
            {
                return this._CodCfop;
            }

            set
            {
                // The inequality guard only skips a redundant store; there is no change
                // notification, so assigning the same string again has no effect.
                if ((this._CodCfop != value))
                {
                    this._CodCfop = value;
                }
            }
        }

        [XmlAttribute()]
        [DataMember()]
        [Editable(true)]
        [Display(Name = "Descrição CFOP", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(250)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.DESC_CFOP]")]
        public string DescCfop
        {
            get
            {
                return this._DescCfop;
            }

            set
            {
                if ((this._DescCfop != value))
                {
                    this._DescCfop = value;
                }
            }
        }

        [Key()]
        [XmlElement()]
        [DataMember()]
        [Editable(true)]
        [Display(Name = "Id Cfop", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP]")]
        public System.Nullable<short> IdCfop
        {
            get
            {
                return this._IdCfop;
            }

            set
            {
                // Lifted comparison: null to 5 assigns, 5 to 5 skips, and 5 to null assigns.
                if ((this._IdCfop != value))
                {
                    this._IdCfop = value;
                }
            }
        }

        #endregion Properties
    }
}
