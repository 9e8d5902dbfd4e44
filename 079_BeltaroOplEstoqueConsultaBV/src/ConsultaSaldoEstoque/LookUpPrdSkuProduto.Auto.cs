namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoque {
    
    #region Classes com Metadados

    [System.Serializable]
    #if !SILVERLIGHT
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false)]
    #endif
    [Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up PRD_SKU_PRODUTO];DisplayName[SKU];Height[0];Width[0];Entities[PRD_SKU_PRODUTO:IdSku];EdmEntityName[PRD_SKU_PRODUTO]")]
    public class LookUpPrdSkuProdutoSaldo {
        #if !SILVERLIGHT
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        #endif
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Código do Produto (SKU)", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(25)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.COD_SKU]")]
        public string CodSku {
            get {
                return _CodSku;
            }
            set {
                if ((_CodSku != value)) {
                    _CodSku = value;
                }
            }
        }

        private string _CodSku;

        #if !SILVERLIGHT
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        #endif
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Produto (SKU)", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(120)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.DESC_SKU]")]
        public string DescSku {
            get {
                return _DescSku;
            }
            set {
                if ((_DescSku != value)) {
                    _DescSku = value;
                }
            }
        }

        private string _DescSku;

        #if !SILVERLIGHT
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        #endif
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Sku", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.ID_SKU]")]
        public int IdSku {
            get {
                return _IdSku;
            }
            set {
                if ((_IdSku != value)) {
                    _IdSku = value;
                }
            }
        }

        private int _IdSku;

        #if !SILVERLIGHT
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        #endif
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cod Artigo", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(15)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.COD_ARTIGO]")]
        public string CodArtigo {
            get {
                return _CodArtigo;
            }
            set {
                if ((_CodArtigo != value)) {
                    _CodArtigo = value;
                }
            }
        }

        private string _CodArtigo;
    }
    
    #endregion
}
