// ---------------------------------------------------------------------
// <summary>
//    Classe de definição dos campos da LookUpLcfCodigoFiscalOperacao, classe de visão.
// </summary>
// ---------------------------------------------------------------------

namespace Beltaro.Adm.Apoio.Federado.BV.Cfop
{
    #region Bibliotecas

    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Serialization;
#if !Silverlight
    using Beltaro.Tools;
#else
#endif
    #endregion

    /// <summary>
    /// Classe LookUpLcfCodigoFiscalOperacao1 de envio de informações para a view.    /// </summary>
    [FunctionalPoint(@"ClassDescription[Look Up LCF_CODIGO_FISCAL_OPERACAO];DisplayName[CFOP s Superiores];Height[0];Width[0];EdmEntityName[LCF_CODIGO_FISCAL_OPERACAO]")]
    [DataContract(IsReference = false)]
    [Serializable]
    public class LookUpLcfCodigoFiscalOperacao1
    {
        #region Propriedades do objeto

        #region CodCfopSuperior
        /// <summary>
        /// Código do CFOP Superior      
        /// Required: False -         /// StringLength: 10
        /// Allow HTML: False
        /// </summary>
        [XmlAttribute]
        [DataMember]
        [StringLength(10)]
        [Editable(true)]
        [Display(Name = "Cód. do CFOP Superior", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP]")]
        public string CodCfopSuperior
        {
            get { return _CodCfopSuperior; }
            set { if (_CodCfopSuperior != value) _CodCfopSuperior = value; }
        }
        string _CodCfopSuperior;

        #endregion

        #region DescCfopSuperior
        /// <summary>
        /// Descrição do CFOP      
        /// Required: False -         /// StringLength: 250
        /// Allow HTML: False
        /// </summary>
        [XmlAttribute]
        [DataMember]
        [StringLength(250)]
        [Editable(true)]
        [Display(Name = "CFOP Superior", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.DESC_CFOP]")]
        public string DescCfopSuperior
        {
            get { return _DescCfopSuperior; }
            set { if (_DescCfopSuperior != value) _DescCfopSuperior = value; }
        }
        string _DescCfopSuperior;

        #endregion

        #region IdCfopSuperior
        /// <summary>
        /// Id do CFOP Superior      
        /// Required: True -         /// Key: True
        /// </summary>
        [XmlAttribute]
        [DataMember]
        [Key]
        [Editable(true)]
        [Display(Name = "Id", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP]")]
        public short IdCfopSuperior
        {
            get { return _IdCfopSuperior; }
            set { if (_IdCfopSuperior != value) _IdCfopSuperior = value; }
        }
        short _IdCfopSuperior;

        #endregion

        #endregion
    }
}
