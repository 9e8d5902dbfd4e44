/*
 * Describes one flag for a lookup on TBC_BANDEIRA_REDE as a code and a name, both shown and both
 * columns of that table. The code, not a numeric id, is the key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda
{
    /// <summary>
    /// Implementação de uma Look Up.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint(Class = FunctionalPointClass.LookUp, ClassDescription = "Look Up TBC_BANDEIRA_REDE", Entities = "<NONE>", EdmEntityName = "TBC_BANDEIRA_REDE", DisplayName = "Bandeira")]
    public class LookUpTbcBandeiraRede
    {
        /// <summary>
        /// A string key, so identity follows the exact code text.
        /// GetLjvOperacaoVendaTipoClienteByEntitySearch reads the same column through the
        /// operation's flag.
        /// </summary>
        [DataMember, XmlAttribute, Editable(true), Key]
        [Display(Name = "Código da Bandeira", Description = "", Order = 0, AutoGenerateField = true)]
        [FunctionalPoint(PropertyName = "COD_BANDEIRA_REDE", DisplayName = "CodBandeiraRede", AutoGenerateProperty = false, ObjectClass = ObjectClass.TextBox, FilterDataKey = "TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE")]
        public string CodBandeiraRede { get; set; }

        /// <summary>
        /// There is no StringLength here, so validation sets no limit on the name.
        /// </summary>
        [DataMember, XmlAttribute, Editable(true)]
        [Display(Name = "Bandeira", Description = "", Order = 1, AutoGenerateField = true)]
        [FunctionalPoint(PropertyName = "DESC_BANDEIRA_REDE", DisplayName = "DescBandeiraRede", AutoGenerateProperty = false, ObjectClass = ObjectClass.TextBox, FilterDataKey = "TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE")]
        public string DescBandeiraRede { get; set; }
    }
}
