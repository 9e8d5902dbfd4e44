/*
 * Holds one client-type row, an id and a description, for a lookup on CRM_TIPO_CLIENTE. The
 * FunctionalPoint attributes pair each property with its column name and a table.column filter
 * key. The contract and XML attributes let the object be written by DataContract and XML
 * serializers.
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
    [FunctionalPoint(Class = FunctionalPointClass.LookUp, ClassDescription = "Look Up CRM_TIPO_CLIENTE", Entities = "<NONE>", EdmEntityName = "CRM_TIPO_CLIENTE", DisplayName = "Tipo de Cliente")]
    public class LookUpCrmTipoCliente
    {
        /// <summary>
        /// Key makes this id alone the row's identity. As a non-nullable int it reads 0 until set
        /// and is written as an XML attribute.
        /// </summary>
        [DataMember, Key, XmlAttribute, Editable(true)]
        [Display(Name = "Código do Tipo de Cliente", Description = "", Order = 0, AutoGenerateField = true)]
        [FunctionalPoint(PropertyName = "ID_CRM_TIPO_CLIENTE", DisplayName = "IdCrmTipoCliente", AutoGenerateProperty = false, ObjectClass = ObjectClass.TextBox, FilterDataKey = "CRM_TIPO_CLIENTE.ID_CRM_TIPO_CLIENTE")]
        public int IdCrmTipoCliente { get; set; }

        /// <summary>
        /// StringLength(60) is checked only when the object is validated; the auto-property stores
        /// longer text unchanged. GetLjvOperacaoVendaTipoClienteByEntitySearch fills a property of
        /// the same name from CRM_TIPO_CLIENTE.DESC_TIPO_CLIENTE.
        /// </summary>
        [DataMember, XmlAttribute, Editable(true), StringLength(60)]
        [Display(Name = "Tipo de Cliente", Description = "", Order = 1, AutoGenerateField = true)]
        [FunctionalPoint(PropertyName = "DESC_TIPO_CLIENTE", DisplayName = "DescTipoCliente", AutoGenerateProperty = false, ObjectClass = ObjectClass.TextBox, FilterDataKey = "CRM_TIPO_CLIENTE.DESC_TIPO_CLIENTE")]
        public string DescTipoCliente { get; set; }
    }
}
