namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoque {
    
    #region Classes com Metadados

    [System.Serializable]
    #if !SILVERLIGHT
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false)]
    #endif
    [Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up STK_CUSTO];DisplayName[Custo];Height[0];Width[0];EdmEntityName[STK_CUSTO]")]
    public class LookUpStkCusto {
        #if !SILVERLIGHT
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        #endif
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Custo Gerencial", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_CUSTO.CUSTO_GERENCIAL]")]
        public System.Nullable<decimal> CustoGerencial {
            get {
                return _CustoGerencial;
            }
            set {
                if ((_CustoGerencial != value)) {
                    _CustoGerencial = value;
                }
            }
        }

        private System.Nullable<decimal> _CustoGerencial;

        #if !SILVERLIGHT
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        #endif
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Custo Médio", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_CUSTO.CUSTO_MEDIO]")]
        public System.Nullable<decimal> CustoMedio {
            get {
                return _CustoMedio;
            }
            set {
                if ((_CustoMedio != value)) {
                    _CustoMedio = value;
                }
            }
        }

        private System.Nullable<decimal> _CustoMedio;

        #if !SILVERLIGHT
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        #endif
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Custo Última Entrada", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_CUSTO.CUSTO_ULTIMA_ENTRADA]")]
        public System.Nullable<decimal> CustoUltimaEntrada {
            get {
                return _CustoUltimaEntrada;
            }
            set {
                if ((_CustoUltimaEntrada != value)) {
                    _CustoUltimaEntrada = value;
                }
            }
        }

        private System.Nullable<decimal> _CustoUltimaEntrada;

        #if !SILVERLIGHT
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        #endif
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Stk Custo", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_CUSTO.ID_STK_CUSTO]")]
        public System.Nullable<long> IdStkCusto {
            get {
                return _IdStkCusto;
            }
            set {
                if ((_IdStkCusto != value)) {
                    _IdStkCusto = value;
                }
            }
        }

        private System.Nullable<long> _IdStkCusto;

        #if !SILVERLIGHT
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        #endif
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtde. Saldo", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_CUSTO.QTDE_SALDO]")]
        public System.Nullable<decimal> QtdeSaldo {
            get {
                return _QtdeSaldo;
            }
            set {
                if ((_QtdeSaldo != value)) {
                    _QtdeSaldo = value;
                }
            }
        }

        private System.Nullable<decimal> _QtdeSaldo;

        #if !SILVERLIGHT
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        #endif
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valor Saldo", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_CUSTO.VALOR_SALDO]")]
        public System.Nullable<decimal> ValorSaldo {
            get {
                return _ValorSaldo;
            }
            set {
                if ((_ValorSaldo != value)) {
                    _ValorSaldo = value;
                }
            }
        }

        private System.Nullable<decimal> _ValorSaldo;
    }
    
    #endregion
}
