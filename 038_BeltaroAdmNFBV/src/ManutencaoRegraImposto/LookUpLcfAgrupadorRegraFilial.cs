/*
 * Holds one row of the LCF_AGRUPADOR_REGRA_FILIAL lookup as a plain data holder: a code, a
 * description and an integer key, each in a private field behind a property whose setter stores
 * whatever it is given. The attributes carry all other metadata. DataAnnotations set the key, the
 * display order and the length limits, and the FunctionalPoint strings tie the class and each
 * property to the table and its columns.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.Adm.NF.BV.ManutencaoRegraImposto
{
    /// <summary>
    /// IsReference = false makes DataContractSerializer write each instance inline, so an object
    /// reached twice in a graph is written twice rather than as a shared reference.
    /// </summary>
    [Serializable, DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Agrupador Regra Filial];DisplayName[Agrupador Regra Filial];Height[0];Width[0];Entities[LCF_AGRUPADOR_REGRA_FILIAL:IdAgrupadorRegraF];" +
                        "EdmEntityName[LCF_AGRUPADOR_REGRA_FILIAL]")]
    public class LookUpLcfAgrupadorRegraFilial
    {
        private string _CodAgrupadorRegraF;
        /// <summary>
        /// StringLength(5) is checked only when a DataAnnotations validator runs; the setter itself
        /// stores a six-character code unchanged.
        /// </summary>
        [DataMember, XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_AGRUPADOR_REGRA_FILIAL.COD_AGRUPADOR_REGRA]")]
        [Editable(true)]
        [Display(Name = "Código", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(5)]
        public string CodAgrupadorRegraF
        {
            get { return _CodAgrupadorRegraF; }
            set
            {
                // Strings compare by value, so setting the same text again skips the store; null
                // is accepted and stored like any other value.
                if (_CodAgrupadorRegraF != value)
                {
                    _CodAgrupadorRegraF = value;
                }
            }
        }

        private string _DescAgrupadorRegraF;
        [DataMember, XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_AGRUPADOR_REGRA_FILIAL.DESC_AGRUPADOR_REGRA]")]
        [Editable(true)]
        [Display(Name = "Descrição", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        public string DescAgrupadorRegraF
        {
            get { return _DescAgrupadorRegraF; }
            set
            {
                if (_DescAgrupadorRegraF != value)
                {
                    _DescAgrupadorRegraF = value;
                }
            }
        }

        private int _IdAgrupadorRegraF;
        /// <summary>
        /// An instance that was never loaded has key 0. AutoGenerateField = false leaves the key
        /// out of generated fields, while the code and description at orders 0 and 1 are generated.
        /// </summary>
        [Key]
        [DataMember, XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_AGRUPADOR_REGRA_FILIAL.ID_AGRUPADOR_REGRA]")]
        [Editable(true)]
        [Display(Name = "Id", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public int IdAgrupadorRegraF
        {
            get { return _IdAgrupadorRegraF; }
            set
            {
                if (_IdAgrupadorRegraF != value)
                {
                    _IdAgrupadorRegraF = value;
                }
            }
        }
    }
}
