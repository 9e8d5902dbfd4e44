/*
 * Row shape for a price table lookup over PRD_TABELA_PRECO: id, code, description, price type and
 * IdBandeiraRede, each mapped by FilterDataKey to its column. The id picked here is the same kind
 * of value that ConsultaPrecoDataSkus takes as idTabPreco and ConsultaPrecoDataPorTipoValorizacao
 * takes as tabelaPreco.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Operacional.ArtigoPreco.BV.ConsultaPrecoData
{
    // Gerado a partir do JoinEdmEntity: PRD_TABELA_PRECO
    [Serializable()]
    [DataContract(IsReference = false, Name = "LookUpPrdTabelaPreco")]
    [FunctionalPoint("ClassDescription[LookUpPrdTabelaPreco];DisplayName[LookUpPrdTabelaPreco];Height[0];Width[0];EdmEntityName[PRD_TABELA_PRECO]")]
    public class LookUpPrdTabelaPreco
    {
        /// <summary>
        /// Key of the lookup. It is the same id column that PrdSkuPrecoHistorico.IdTabPreco holds
        /// for each price row.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdTabPreco", AutoGenerateField = true, Description = "", Order = 0)]
        [Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_TABELA_PRECO.ID_TAB_PRECO]")]
        public int IdTabPreco { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CodTabelaPreco", AutoGenerateField = true, Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_TABELA_PRECO.COD_TABELA_PRECO]")]
        public string CodTabelaPreco { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescTabelaPreco", AutoGenerateField = true, Description = "", Order = 2)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_TABELA_PRECO.DESC_TABELA_PRECO]")]
        public string DescTabelaPreco { get; set; }

        /// <summary>
        /// Byte type code read straight from LX_TIPO_PRECO, so it ranges from 0 to 255; this class
        /// gives no meaning to any value.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "LxTipoPreco", AutoGenerateField = true, Description = "", Order = 3)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_TABELA_PRECO.LX_TIPO_PRECO]")]
        public byte LxTipoPreco { get; set; }

        /// <summary>
        /// The only nullable member, and the only one written as an XML element instead of an
        /// attribute.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        [Editable(true)]
        [Display(Name = "IdBandeiraRede", AutoGenerateField = true, Description = "", Order = 4)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_TABELA_PRECO.ID_BANDEIRA_REDE]")]
        public int? IdBandeiraRede { get; set; }

    }
}
