namespace Beltaro.Operacional.CadastroBase.BV.CrossCutting.Response
{
    #region ResponseData - Beltaro.Operacional.CadastroBase.BV.CrossCutting.Response.ParametroResponse
/// <summary>
/// Response data get parâmetro sistema valor.
/// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "Beltaro.Operacional.CadastroBase.BV.CrossCutting.Response")]
    [System.SerializableAttribute()]
    public class ParametroResponseData
    {
        /// <summary>
        /// Valor Parametro 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ValorParametro { get; set; }
    }
    #endregion

    #region Classes Geais - Beltaro.Operacional.CadastroBase.BV.CrossCutting.Response.ParametroResponse
    /// <summary>
    /// Response get parâmetro sistema valor.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "Beltaro.Operacional.CadastroBase.BV.CrossCutting.Response")]
    [System.SerializableAttribute()]
    public class ParametroResponse : Beltaro.Operacional.CadastroBase.BV.CrossCutting.Base.SingleResponse<ParametroResponseData>
    {
    #region - Propriedades
    #endregion
    }
    /// <summary>
    /// Response list get parâmetro sistema valor.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "Beltaro.Operacional.CadastroBase.BV.CrossCutting.Response")]
    [System.SerializableAttribute()]
    public class ParametroListResponse : Beltaro.Operacional.CadastroBase.BV.CrossCutting.Base.ListResponse<ParametroResponseData>
    {
    #region - Propriedades
    #endregion
    }
    #endregion
}
