/*
 * Holds one row of the LCF_AGRUPADOR_REGRA_PRODUTO lookup: a short code, a description and an
 * integer key, each kept in a private field behind a property. The class has no behavior of its
 * own. Serialization, display and validation all come from its attributes, and the FunctionalPoint
 * strings tie the class and each property to columns of that table. Its layout matches the filial
 * agrupador lookup, with names that differ only in the table and property suffix.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.Adm.NF.BV.ManutencaoRegraImposto
{
    /// <summary>
    /// The Entities entry pairs the table name with IdAgrupadorRegraProduto, which is the property
    /// marked [Key] below.
    /// </summary>
    [Serializable, DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Agrupador Regra Produto];DisplayName[Agrupador Regra Produto];Height[0];Width[0];Entities[LCF_AGRUPADOR_REGRA_PRODUTO:IdAgrupadorRegraProduto];" +
                        "EdmEntityName[LCF_AGRUPADOR_REGRA_PRODUTO]")]
    public class LookUpLcfAgrupadorRegraProduto
    {
        private string _CodAgrupadorRegraProduto;
        [DataMember, XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_AGRUPADOR_REGRA_PRODUTO.COD_AGRUPADOR_REGRA]")]
        [Editable(true)]
        [Display(Name = "Código", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(5)]
        public string CodAgrupadorRegraProduto
        {
            get { return _CodAgrupadorRegraProduto; }
            set
            {
                // The guard only avoids rewriting an equal value; the property raises no change
                // notification either way.
                if (_CodAgrupadorRegraProduto != value)
                {
                    _CodAgrupadorRegraProduto = value;
                }
            }
        }

        private string _DescAgrupadorRegraProduto;
        /// <summary>
        /// The 60-character limit is a validation rule and does not truncate: a 61-character string
        /// is stored as given and is reported only when validated.
        /// </summary>
        [DataMember, XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_AGRUPADOR_REGRA_PRODUTO.DESC_AGRUPADOR_REGRA]")]
        [Editable(true)]
        [Display(Name = "Descrição", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        public string DescAgrupadorRegraProduto
        {
            get { return _DescAgrupadorRegraProduto; }
            set
            {
                if (_DescAgrupadorRegraProduto != value)
                {
                    _DescAgrupadorRegraProduto = value;
                }
            }
        }

        private int _IdAgrupadorRegraProduto;
        /// <summary>
        /// Because the key is an int, an unloaded instance carries 0. AutoGenerateField = false
        /// keeps it out of generated fields, but it is still written by both XML and data-contract
        /// serialization.
        /// </summary>
        [Key]
        [DataMember, XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_AGRUPADOR_REGRA_PRODUTO.ID_AGRUPADOR_REGRA]")]
        [Editable(true)]
        [Display(Name = "Id", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public int IdAgrupadorRegraProduto
        {
            get { return _IdAgrupadorRegraProduto; }
            set
            {
                if (_IdAgrupadorRegraProduto != value)
                {
                    _IdAgrupadorRegraProduto = value;
                }
            }
        }
    }
}
