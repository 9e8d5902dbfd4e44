namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoque {
    
    #region Classes com Metadados

    [System.Serializable]
    #if !SILVERLIGHT
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false)]
    #endif
    [Beltaro.Tools.FunctionalPoint("ClassDescription[];DisplayName[Loja];Height[0];Width[0];Entities[LJV_LOJA:IdLoja];EdmEntityName[LJV_LOJA]")]
    public class LookUpLjvLoja {
        #if !SILVERLIGHT
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        #endif
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Código da Loja", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.COD_LOJA]")]
        public string CodLoja {
            get {
                return _CodLoja;
            }
            set {
                if ((_CodLoja != value)) {
                    _CodLoja = value;
                }
            }
        }

        private string _CodLoja;

        #if !SILVERLIGHT
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        #endif
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Loja", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.DESC_LOJA]")]
        public string DescLoja {
            get {
                return _DescLoja;
            }
            set {
                if ((_DescLoja != value)) {
                    _DescLoja = value;
                }
            }
        }

        private string _DescLoja;

        #if !SILVERLIGHT
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        #endif
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Loja", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_LOJA]")]
        public int IdLoja {
            get {
                return _IdLoja;
            }
            set {
                if ((_IdLoja != value)) {
                    _IdLoja = value;
                }
            }
        }

        private int _IdLoja;
    }
    
    #endregion
}
