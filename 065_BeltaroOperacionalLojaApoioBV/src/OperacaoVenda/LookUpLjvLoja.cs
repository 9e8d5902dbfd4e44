/*
 * Describes one store row for a lookup on LJV_LOJA: a visible code, name and inactive flag, plus
 * hidden ids for the store, its flag and its economic group. The identity is the hidden nullable
 * IdLoja, not the displayed code. The flag and group ids are filtered through the store's related
 * TBC_BANDEIRA_REDE and TBC_GRUPO_ECONOMICO rows.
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
    [FunctionalPoint(Class = FunctionalPointClass.LookUp, ClassDescription = "Look Up LJV_LOJA", Entities = "<NONE>", EdmEntityName = "LJV_LOJA", DisplayName = "Loja")]
    public class LookUpLjvLoja
    {
        /// <summary>
        /// Shown first but not the key. With no StringLength on code or name, validation sets no
        /// length limit.
        /// </summary>
        [DataMember, XmlAttribute, Editable(true)]
        [Display(Name = "Código da Loja", Description = "", Order = 0, AutoGenerateField = true)]
        [FunctionalPoint(PropertyName = "COD_LOJA", DisplayName = "CodLoja", AutoGenerateProperty = false, ObjectClass = ObjectClass.TextBox, FilterDataKey = "LJV_LOJA.COD_LOJA")]
        public string CodLoja { get; set; }

        [DataMember, XmlAttribute, Editable(true)]
        [Display(Name = "Loja", Description = "", Order = 1, AutoGenerateField = true)]
        [FunctionalPoint(PropertyName = "DESC_LOJA", DisplayName = "DescLoja", AutoGenerateProperty = false, ObjectClass = ObjectClass.TextBox, FilterDataKey = "LJV_LOJA.DESC_LOJA")]
        public string DescLoja { get; set; }

        /// <summary>
        /// The nullable members of this class are XmlElement because XmlSerializer cannot write
        /// Nullable&lt;int&gt; as an attribute. The non-nullable ones stay attributes.
        /// </summary>
        [DataMember, XmlElement, Editable(true)]
        [Display(Name = "Id Bandeira Rede", Description = "", Order = 2, AutoGenerateField = false)]
        [FunctionalPoint(PropertyName = "ID_BANDEIRA_REDE", DisplayName = "IdBandeiraRede", AutoGenerateProperty = false, ObjectClass = ObjectClass.TextBox, FilterDataKey = "LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
        public int? IdBandeiraRede { get; set; }

        /// <summary>
        /// This is the only Key, so two entries with the same CodLoja but different IdLoja stay
        /// distinct. As an int? it is null until set.
        /// </summary>
        [DataMember, XmlElement, Editable(true), Key]
        [Display(Name = "Id Loja", Description = "", Order = 3, AutoGenerateField = false)]
        [FunctionalPoint(PropertyName = "ID_LOJA", DisplayName = "IdLoja", AutoGenerateProperty = false, ObjectClass = ObjectClass.TextBox, FilterDataKey = "LJV_LOJA.ID_LOJA")]
        public int? IdLoja { get; set; }

        /// <summary>
        /// A plain bool, so an unset entry reads false. GetLjvOperacaoVendaLojaByEntitySearch reads
        /// the same LJV_LOJA.INATIVO column into a bool?.
        /// </summary>
        [DataMember, XmlAttribute, Editable(true)]
        [Display(Name = "Inativo", Description = "", Order = 4, AutoGenerateField = true)]
        [FunctionalPoint(PropertyName = "INATIVO", DisplayName = "Inativo", AutoGenerateProperty = false, ObjectClass = ObjectClass.TextBox, FilterDataKey = "LJV_LOJA.INATIVO")]
        public bool Inativo { get; set; }

        /// <summary>
        /// The path goes through the store's own group. The store-link projection instead takes its
        /// IdGpecon from the link row's TBC_GRUPO_ECONOMICO, a different navigation.
        /// </summary>
        [DataMember, XmlElement, Editable(true)]
        [Display(Name = "Id Gpecon", Description = "", Order = 5, AutoGenerateField = false)]
        [FunctionalPoint(PropertyName = "ID_GPECON", DisplayName = "IdGpecon", AutoGenerateProperty = false, ObjectClass = ObjectClass.TextBox, FilterDataKey = "LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON")]
        public int? IdGpecon { get; set; }
    }
}
