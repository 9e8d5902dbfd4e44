// The SKU packaging view (PRD_SKU_EMBALAGEM: a SKU made of a quantity of a smaller unit SKU) that the SKU save's log names
// among the kinds of changed records; published like the module's other SKU views.
namespace Beltaro.Opl.Artigo.BV.Artigo
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

    [Serializable]
    [DataContract(IsReference = false, Name = "PrdSkuEmbalagem")]
    [BeltaroPublicationView(PrimaryKeys = "PrdSkuEmbalagem.IdSku,PrdSkuEmbalagem.IdSkuUnidadeMenor", IsUpdatable = true, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Embalagem];ReadOnly[false];Entities[PRD_SKU_EMBALAGEM:IdSku,IdSkuUnidadeMenor];EdmEntityName[PRD_SKU_EMBALAGEM];EdmParentEntityName[PRD_SKU_PRODUTO];IsIQueryable[true]")]
    public partial class PrdSkuEmbalagem : Entity
    {
        /// <summary>
        /// IdSku and IdSkuUnidadeMenor together form the key, both through their Key attributes and
        /// in the PrimaryKeys list on the class, so one IdSku can own several rows, each with a
        /// different IdSkuUnidadeMenor.
        /// </summary>
        [Key]
        [DataMember(Name = "IdSku", EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_EMBALAGEM.ID_SKU")]
        public int IdSku { get; set; }

        /// <summary>
        /// Being a plain int, this key part reads 0 until it is assigned, so an unset value and an
        /// explicit 0 look the same.
        /// </summary>
        [Key]
        [DataMember(Name = "IdSkuUnidadeMenor", EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_EMBALAGEM.ID_SKU_UNIDADE_MENOR")]
        public int IdSkuUnidadeMenor { get; set; }

        /// <summary>
        /// These are plain auto-properties, so setting one only stores the value, with no
        /// validation and no change notification. Qtde is a non-nullable decimal and reads 0 when
        /// not supplied.
        /// </summary>
        [DataMember(Name = "Qtde", EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_EMBALAGEM.QTDE")]
        public decimal Qtde { get; set; }

        /// <summary>
        /// DescSku stays null unless it is assigned.
        /// </summary>
        [DataMember(Name = "DescSku", EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_EMBALAGEM.DESC_SKU")]
        public string DescSku { get; set; }

        /// <summary>
        /// PorcAbsorcaoDesconto is decimal?, so unlike Qtde it can tell an absent value (null) from
        /// 0.
        /// </summary>
        [DataMember(Name = "PorcAbsorcaoDesconto", EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_EMBALAGEM.PORC_ABSORCAO_DESCONTO")]
        public decimal? PorcAbsorcaoDesconto { get; set; }
    }
}
