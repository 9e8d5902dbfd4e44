namespace Beltaro.Operacional.CadastroBase.BV.CrossCutting.Request
{
    using System;
    using System.Collections.Generic;
    using Beltaro.Operacional.CadastroBase.BV.CrossCutting.Base;
    #region Aggregate Class - Beltaro.Operacional.CadastroBase.BV.CrossCutting.Request.LjvVendedorRequest
    /// <summary>
    /// Request que gerencia as requisições simples de vendedor do totem.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "Beltaro.Operacional.ClienteVarejo.BV.CrossCutting.Request")]
    [System.SerializableAttribute()]
    public class LjvVendedorRequest : SingleRequest<LjvVendedorRequestData>
    {
    #region - Propriedades
    #endregion
    }
    /// <summary>
    /// Request que gerencia as requisições simples de vendedor do totem.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "Beltaro.Operacional.ClienteVarejo.BV.CrossCutting.Request")]
    [System.SerializableAttribute()]
    public class LjvVendedorListRequest : ListRequest<LjvVendedorRequestData>
    {
    #region - Propriedades
    #endregion
    }

    /// <summary>
    /// Request que gerencia as requisições simples de vendedor do totem.
    /// </summary>
    [System.Runtime.Serialization.CollectionDataContractAttribute(Namespace = "Beltaro.Operacional.ClienteVarejo.BV.CrossCutting.Request")]
    [System.SerializableAttribute()]
    public class LjvVendedorListSimpleRequest : List<LjvVendedorSimpleRequestData>
    {
    #region - Propriedades
    #endregion
    }
    /// <summary>
    /// Request com as informações de um vendedor do totem.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "Beltaro.Operacional.CadastroBase.BV.CrossCutting.Request")]
    [System.SerializableAttribute()]
    public class LjvVendedorRequestData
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
    /// Request com as informações de um vendedor do totem.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "Beltaro.Operacional.CadastroBase.BV.CrossCutting.Request")]
    [System.SerializableAttribute()]
    public class LjvVendedorSimpleRequestData
    {
        /// <summary>
        /// Id Vendedor 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdVendedor { get; set; }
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
        /// <summary>
        /// Apelido Totem 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ApelidoTotem { get; set; }
        /// <summary>
        /// Status Totem 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StatusTotem { get; set; }
    }
    #endregion
}
