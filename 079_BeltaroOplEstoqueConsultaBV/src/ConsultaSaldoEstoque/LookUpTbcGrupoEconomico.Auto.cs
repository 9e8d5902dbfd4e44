namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoque {
    
    #region Classes com Metadados

    [System.Serializable]
    #if !SILVERLIGHT
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false)]
    #endif
    [Beltaro.Tools.FunctionalPoint("ClassDescription[];DisplayName[Grupo Econômico];Height[0];Width[0];Entities[TBC_GRUPO_ECONOMICO:IdGpecon];EdmEntityName[TBC_GRUPO_ECONOMICO]")]
    public class LookUpTbcGrupoEconomico {
        #if !SILVERLIGHT
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        #endif
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Código do Grupo Econômico", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        public int IdGpecon {
            get {
                return _IdGpecon;
            }
            set {
                if ((_IdGpecon != value)) {
                    _IdGpecon = value;
                }
            }
        }

        private int _IdGpecon;

        #if !SILVERLIGHT
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        #endif
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Grupo Econômico", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
        public string DescGrupoEconomico {
            get {
                return _DescGrupoEconomico;
            }
            set {
                if ((_DescGrupoEconomico != value)) {
                    _DescGrupoEconomico = value;
                }
            }
        }

        private string _DescGrupoEconomico;
    }
    
    #endregion
}
