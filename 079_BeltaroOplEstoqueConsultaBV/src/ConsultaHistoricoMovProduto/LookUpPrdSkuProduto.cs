/*
 * Holds one SKU row as a plain data object for a product lookup: a code, a description, the SKU id
 * that acts as key, and an article id. Four private fields back four public properties. Attributes
 * alone declare how each value is serialized (data contract, XML attributes, binary), displayed,
 * length-limited and keyed. The class has no methods or shared state of its own.
 */
namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto {
    using System;
    using Beltaro.Tools;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Sql;
    using System.Runtime.Serialization;
    using System.Security;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;

    [DataContract(IsReference=false)]
    [FunctionalPoint("ClassDescription[SKU];DisplayName[Produto (SKU)];Height[0];Width[0];Entities[PRD_SKU_PRODUTO:IdSku];EdmEntityName[PRD_SKU_PRODUTO]")]
    [Serializable()]
    public class LookUpPrdSkuProduto {
        private string _CodSku;
        
        private string _DescSku;
        
        private int _IdSku;

        private int _IdArtigo;
        
        [DataMember()]
        [DisplayAttribute(Name="Código do Produto (SKU)", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.COD_SKU]")]
        [EditableAttribute(true)]
        [StringLengthAttribute(25)]
        public string CodSku {
            get {
                return this._CodSku;
            }
            set {
                // The field is written only when the value differs. With no change notification
                // here, assigning an equal value leaves the field as it is.
                if ((this._CodSku != value)) {
                    this._CodSku = value;
                }
            }
        }
        
        [DataMember()]
        [DisplayAttribute(Name="Produto (SKU)", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.DESC_SKU]")]
        [EditableAttribute(true)]
        [StringLengthAttribute(120)]
        public string DescSku {
            get {
                return this._DescSku;
            }
            set {
                if ((this._DescSku != value)) {
                    this._DescSku = value;
                }
            }
        }
        
        [DataMember()]
        [DisplayAttribute(Name="Id Sku", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.ID_SKU]")]
        [EditableAttribute(true)]
        [KeyAttribute()]
        public int IdSku {
            get {
                return this._IdSku;
            }
            set {
                if ((this._IdSku != value)) {
                    this._IdSku = value;
                }
            }
        }
        
        [DataMember()]
        [DisplayAttribute(Name="Id Artigo", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO]")]
        [EditableAttribute(true)]
        public int IdArtigo {
            get {
                return this._IdArtigo;
            }
            set {
                if ((this._IdArtigo != value)) {
                    this._IdArtigo = value;
                }
            }
        }
    }
}
