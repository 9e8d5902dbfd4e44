namespace Beltaro.Operacional.CadastroBase.BV.CrossCutting.Response
{
    #region Classes Geais - Beltaro.Operacional.CadastroBase.BV.CrossCutting.Response.LjvVendedorResponse
    /// <summary>
    /// Response que gerencia as requisições simples de vendedor do totem.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "Beltaro.Operacional.CadastroBase.BV.CrossCutting.Response")]
    [System.SerializableAttribute()]
    public class LjvVendedorResponse : Beltaro.Operacional.CadastroBase.BV.CrossCutting.Base.SingleResponse<LjvVendedorResponseData>
    {
    #region - Propriedades
    #endregion
    }
    /// <summary>
    /// Response que gerencia as requisições simples de vendedor do totem.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "Beltaro.Operacional.CadastroBase.BV.CrossCutting.Response")]
    [System.SerializableAttribute()]
    public class LjvVendedorListResponse : Beltaro.Operacional.CadastroBase.BV.CrossCutting.Base.ListResponse<LjvVendedorSimpleResponseData>
    {
    #region - Propriedades
    #endregion
    }
    #endregion

    #region ResponseData - Beltaro.Operacional.CadastroBase.BV.CrossCutting.Response.LjvVendedorResponseData
    /// <summary>
    /// Response com as informações de um vendedor do totem.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "Beltaro.Operacional.CadastroBase.BV.CrossCutting.Response")]
    [System.SerializableAttribute()]
    public class LjvVendedorResponseData
    {
        /// <summary>
        /// Id Beltaro 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdBeltaro { get; set; }
        /// <summary>
        /// Id Vendedor 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdVendedor { get; set; }
        /// <summary>
        /// Id Gpecon 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdGpecon { get; set; }
        /// <summary>
        /// Id Supervisor 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdSupervisor { get; set; }
        /// <summary>
        /// Cod Vendedor 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodVendedor { get; set; }
        /// <summary>
        /// Cpf 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cpf { get; set; }
        /// <summary>
        /// Nome Vendedor 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomeVendedor { get; set; }
        /// <summary>
        /// Senha 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Senha { get; set; }
        /// <summary>
        /// Vendedor Apelido 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VendedorApelido { get; set; }
        /// <summary>
        /// Data Nascimento 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataNascimento { get; set; }
        /// <summary>
        /// Data Ativacao 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataAtivacao { get; set; }
        /// <summary>
        /// Data Desativacao 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataDesativacao { get; set; }
        /// <summary>
        /// Data Reativacao 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataReativacao { get; set; }
        /// <summary>
        /// Desc Cargo 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DescCargo { get; set; }
        /// <summary>
        /// Indica Gerente 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IndicaGerente { get; set; }
        /// <summary>
        /// Indica Somente Crm 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IndicaSomenteCrm { get; set; }
        /// <summary>
        /// Email 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Email { get; set; }
        /// <summary>
        /// Indica Operador Caixa 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IndicaOperadorCaixa { get; set; }
        /// <summary>
        /// Porcentagem Comissao 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PorcentagemComissao { get; set; }
        /// <summary>
        /// Indica Acesso Gerencial 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IndicaAcessoGerencial { get; set; }
        /// <summary>
        /// Inativo 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Inativo { get; set; }
        /// <summary>
        /// Id Loja 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdLoja { get; set; }
        /// <summary>
        /// Id Usuario 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long IdUsuario { get; set; }
        /// <summary>
        /// Identificador Totem 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdentificadorTotem { get; set; }
    }
    /// <summary>
    /// Response com as informações de um vendedor do totem.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "Beltaro.Operacional.CadastroBase.BV.CrossCutting.Response")]
    [System.SerializableAttribute()]
    public class LjvVendedorSimpleResponseData
    {
        /// <summary>
        /// Id Vendedor 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdVendedor { get; set; }
        /// <summary>
        /// Id Supervisor 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdSupervisor { get; set; }
        /// <summary>
        /// Cod Vendedor 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodVendedor { get; set; }
        /// <summary>
        /// Cpf 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cpf { get; set; }
        /// <summary>
        /// Nome Vendedor 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomeVendedor { get; set; }
        /// <summary>
        /// Senha 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Senha { get; set; }
        /// <summary>
        /// Vendedor Apelido 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VendedorApelido { get; set; }
        /// <summary>
        /// Data Nascimento 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataNascimento { get; set; }
        /// <summary>
        /// Data Ativacao 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataAtivacao { get; set; }
        /// <summary>
        /// Data Desativacao 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataDesativacao { get; set; }
        /// <summary>
        /// Data Reativacao 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataReativacao { get; set; }
        /// <summary>
        /// Desc Cargo 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DescCargo { get; set; }
        /// <summary>
        /// Indica Gerente 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IndicaGerente { get; set; }
        /// <summary>
        /// Indica Somente Crm 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IndicaSomenteCrm { get; set; }
        /// <summary>
        /// Email 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Email { get; set; }
        /// <summary>
        /// Indica Operador Caixa 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IndicaOperadorCaixa { get; set; }
        /// <summary>
        /// Porcentagem Comissao 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PorcentagemComissao { get; set; }
        /// <summary>
        /// Indica Acesso Gerencial 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IndicaAcessoGerencial { get; set; }
        /// <summary>
        /// Inativo 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Inativo { get; set; }
        /// <summary>
        /// Id Loja 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdLoja { get; set; }
        /// <summary>
        /// Identificador Totem 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdentificadorTotem { get; set; }
    }
    #endregion
}
