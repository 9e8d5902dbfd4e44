/*
 * The class holds one row of a store lookup for data contract and XML serialization. Each
 * property's FunctionalPoint entry gives a FilterDataKey path starting at LJV_LOJA. The network,
 * economic group and branch fields reach related tables through those paths. IdLoja is the only
 * key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData
{
    // Gerado a partir do JoinEdmEntity: LJV_LOJA
    [Serializable()]
    [DataContract(IsReference = false, Name = "LookUpLjvLoja")]
    [FunctionalPoint("ClassDescription[LookUpLjvLoja];DisplayName[LookUpLjvLoja];Height[0];Width[0];EdmEntityName[LJV_LOJA]")]
    public class LookUpLjvLoja
    {
        /// <summary>
        /// IdLoja is the [Key] and is a non-nullable int, so it can be an XML attribute.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdLoja", AutoGenerateField = true, Description = "", Order = 0)]
        [Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_LOJA]")]
        public int IdLoja { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CodLoja", AutoGenerateField = true, Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.COD_LOJA]")]
        public string CodLoja { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescLoja", AutoGenerateField = true, Description = "", Order = 2)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.DESC_LOJA]")]
        public string DescLoja { get; set; }

        /// <summary>
        /// Nullable ints are written as XML elements, because XmlSerializer cannot put a nullable
        /// value type in an attribute. The same holds for IdGpecon and IdFilialPfj.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        [Editable(true)]
        [Display(Name = "IdBandeiraRede", AutoGenerateField = true, Description = "", Order = 3)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE]")]
        public int? IdBandeiraRede { get; set; }

        [DataMember()]
        [XmlElement()]
        [Editable(true)]
        [Display(Name = "IdGpecon", AutoGenerateField = true, Description = "", Order = 4)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        public int? IdGpecon { get; set; }

        /// <summary>
        /// The branch fields use a two-step path through TBC_FILIAL. NomeFilial and IdFilialPfj use
        /// that table too.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CodigoFilial", AutoGenerateField = true, Description = "", Order = 5)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_FILIAL.CODIGO_FILIAL]")]
        public string CodigoFilial { get; set; }

        [DataMember()]
        [XmlElement()]
        [Editable(true)]
        [Display(Name = "IdFilialPfj", AutoGenerateField = true, Description = "", Order = 6)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_FILIAL.ID_FILIAL_PFJ]")]
        public int? IdFilialPfj { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "NomeFilial", AutoGenerateField = true, Description = "", Order = 7)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_FILIAL.NOME_FILIAL]")]
        public string NomeFilial { get; set; }

    }
}
