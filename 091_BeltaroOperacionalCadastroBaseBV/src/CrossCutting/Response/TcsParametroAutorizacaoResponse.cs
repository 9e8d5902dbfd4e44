namespace Beltaro.Operacional.CadastroBase.BV.CrossCutting.Response
{
    #region ResponseData - Beltaro.Operacional.CadastroBase.BV.CrossCutting.Response.TCSParametroAutorizacaoResponseData
    /// <summary>
    /// Response retorna os grupos de parâmetros com autorização para que um determinado usuário possa acessar ou editar.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name = "TCSParametroAutorizacaoResponseData", Namespace = "Beltaro.Operacional.CadastroBase.BV.CrossCutting.Response")]
    [System.SerializableAttribute()]
    public class TcsParametroAutorizacaoResponseData
    {
        /// <summary>
        /// ID do Parâmetro
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long IdParametro { get; set; }
        /// <summary>
        /// Nome Parametro 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TituloParametro { get; set; }
        /// <summary>
        /// Desc Parametro 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DescParametro { get; set; }
        /// <summary>
        /// Permite Variacao Por Entidade 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PermiteVariacaoPorEntidade { get; set; }
    }
    #endregion

    #region Classes Geais - Beltaro.Operacional.CadastroBase.BV.CrossCutting.Response.TCSParametroAutorizacaoResponse
    /// <summary>
    /// Response retorna os grupos de parâmetros com autorização para que um determinado usuário possa acessar ou editar.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name = "TCSParametroAutorizacaoResponse", Namespace = "Beltaro.Operacional.CadastroBase.BV.CrossCutting.Response")]
    [System.SerializableAttribute()]
    public class TcsParametroAutorizacaoResponse : Beltaro.Operacional.CadastroBase.BV.CrossCutting.Base.SingleResponse<TcsParametroAutorizacaoResponseData>
    {
    #region - Propriedades
    #endregion
    }
    /// <summary>
    /// Response retorna os grupos de parâmetros com autorização para que um determinado usuário possa acessar ou editar.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name = "TCSParametroAutorizacaoListResponse", Namespace = "Beltaro.Operacional.CadastroBase.BV.CrossCutting.Response")]
    [System.SerializableAttribute()]
    public class TcsParametroAutorizacaoListResponse : Beltaro.Operacional.CadastroBase.BV.CrossCutting.Base.ListResponse<TcsParametroAutorizacaoResponseData>
    {
    #region - Propriedades
    #endregion
    }
    #endregion
}
