/*
 * Holds one row of the LCF_AGRUPADOR_REGRA_PRODUTO entity, named in the class FunctionalPoint
 * attribute, as a serializable lookup record with a code, a description and a nullable key. Each
 * property only stores and returns its backing field. Attributes supply DataContract and XML
 * serialization, DataAnnotations display and validation, and the FunctionalPoint column each
 * property filters on.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{
    /// <summary>
    /// Agrupador de Regras
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Agrupador de Regras];DisplayName[Agrupador de Regras];Height[0];Width[0];EdmEntityName[LCF_AGRUPADOR_REGRA_PRODUTO]")]


    public class LookUpLcfAgrupadorRegraProduto
    {
        /// <summary>
        /// The 5-character limit applies only when DataAnnotations validation runs; the setter
        /// itself stores a string of any length.
        /// </summary>
        private string _CodAgrupadorRegraProduto;
        private string _DescAgrupadorRegraProduto;
        /// <summary>
        /// Nullable key that stays null until assigned; it uses XmlElement because XmlSerializer
        /// cannot write a nullable value type as an XML attribute.
        /// </summary>
        private int? _IdAgrupadorRegraProduto;

        /// <summary>
        ///Cod Agrupador Regra1
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cod Agrupador Regra1", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(5)]
        [DataMember]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_AGRUPADOR_REGRA_PRODUTO.COD_AGRUPADOR_REGRA]")]
        public string CodAgrupadorRegraProduto
        {
            get
            {
                return this._CodAgrupadorRegraProduto;
            }
            set
            {
                // String != compares by content, so assigning an equal string keeps the current
                // instance; no other effect follows either way.
                if ((this._CodAgrupadorRegraProduto != value))
                {
                    this._CodAgrupadorRegraProduto = value;
                }
            }
        }

        /// <summary>
        /// Unlike its neighbours, this property has an empty Display name, so the attribute gives
        /// generated UI no caption text.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_AGRUPADOR_REGRA_PRODUTO.DESC_AGRUPADOR_REGRA]")]
        public string DescAgrupadorRegraProduto
        {
            get
            {
                return this._DescAgrupadorRegraProduto;
            }
            set
            {
                if ((this._DescAgrupadorRegraProduto != value))
                {
                    this._DescAgrupadorRegraProduto = value;
                }
            }
        }

        /// <summary>
        ///Id
        /// </summary>
        [Key]
        [XmlElement]
        [Editable(true)]
        [Display(Name = "Id", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_AGRUPADOR_REGRA_PRODUTO.ID_AGRUPADOR_REGRA]")]
        public int? IdAgrupadorRegraProduto
        {
            get
            {
                return this._IdAgrupadorRegraProduto;
            }
            set
            {
                // Lifted comparison on int?: null against 7 counts as different and is stored,
                // while null against null is equal and skips the write.
                if ((this._IdAgrupadorRegraProduto != value))
                {
                    this._IdAgrupadorRegraProduto = value;
                }
            }
        }
    }
}
