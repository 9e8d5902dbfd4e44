namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoque {
    
    #region Classes com Metadados

    [System.Serializable]
    #if !SILVERLIGHT
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false)]
    #endif
    [Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up STK_DEPOSITO];DisplayName[Estoque Depósito];Height[0];Width[0];EdmEntityName[STK_DEPOSITO]")]
    public class LookUpStkDeposito {
        #if !SILVERLIGHT
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        #endif
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Código do Depósito", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(6)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.COD_DEPOSITO]")]
        public string CodDeposito {
            get {
                return _CodDeposito;
            }
            set {
                if ((_CodDeposito != value)) {
                    _CodDeposito = value;
                }
            }
        }

        private string _CodDeposito;

        #if !SILVERLIGHT
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        #endif
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Depósito", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.DESC_DEPOSITO]")]
        public string DescDeposito {
            get {
                return _DescDeposito;
            }
            set {
                if ((_DescDeposito != value)) {
                    _DescDeposito = value;
                }
            }
        }

        private string _DescDeposito;

        #if !SILVERLIGHT
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        #endif
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Bandeira Rede", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE]")]
        public System.Nullable<int> IdBandeiraRede {
            get {
                return _IdBandeiraRede;
            }
            set {
                if ((_IdBandeiraRede != value)) {
                    _IdBandeiraRede = value;
                }
            }
        }

        private System.Nullable<int> _IdBandeiraRede;

        #if !SILVERLIGHT
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        #endif
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Filial Pfj", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.TBC_FILIAL.ID_FILIAL_PFJ]")]
        public int IdFilialPfj {
            get {
                return _IdFilialPfj;
            }
            set {
                if ((_IdFilialPfj != value)) {
                    _IdFilialPfj = value;
                }
            }
        }

        private int _IdFilialPfj;

        #if !SILVERLIGHT
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        #endif
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Gpecon", Description="", Order=4, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.TBC_FILIAL.TBC_GRUPO_ECONOMICO.ID_GPECON]")]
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
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        #endif
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Stk Deposito", Description="", Order=5, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.ID_STK_DEPOSITO]")]
        public int IdStkDeposito {
            get {
                return _IdStkDeposito;
            }
            set {
                if ((_IdStkDeposito != value)) {
                    _IdStkDeposito = value;
                }
            }
        }

        private int _IdStkDeposito;
    }
    
    #endregion
}
