namespace Beltaro.Operacional.CadastroBase.BV.CrossCutting.Response
{
    #region ResponseData - Beltaro.Operacional.CadastroBase.BV.CrossCutting.Response.TCSParametroValorResponseData
    /// <summary>
    /// Response interfaceando a busca dos parâmetros.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name = "TCSParametroValorResponseData", Namespace = "Beltaro.Operacional.CadastroBase.BV.CrossCutting.Response")]
    [System.SerializableAttribute()]
    public class TcsParametroValorResponseData
    {
        /// <summary>
        /// Id Parametro Valor 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long IdParametroValor { get; set; }
        /// <summary>
        /// Id Beltaro 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdBeltaro { get; set; }
        /// <summary>
        /// Id Parametro 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long IdParametro { get; set; }
        /// <summary>
        /// Valor Parametro 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ValorParametro { get; set; }
        /// <summary>
        /// Chave Selecao 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ChaveSelecao { get; set; }
        /// <summary>
        /// Inativo 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Inativo { get; set; }
        /// <summary>
        /// Possui Variacao 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PossuiVariacao { get; set; }
    }
    #endregion

    #region Classes Geais - Beltaro.Operacional.CadastroBase.BV.CrossCutting.Response.TCSParametroValorResponse
    /// <summary>
    /// Response single para de retorno do valor dos parâmetros.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name = "TCSParametroValorResponse", Namespace = "Beltaro.Operacional.CadastroBase.BV.CrossCutting.Response")]
    [System.SerializableAttribute()]
    public class TcsParametroValorResponse : Beltaro.Operacional.CadastroBase.BV.CrossCutting.Base.SingleResponse<TcsParametroValorResponseData>
    {
    #region - Propriedades
    #endregion
    }
    /// <summary>
    /// Response de retorno da lista dos parâmetros.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name = "TCSParametroValorListResponse", Namespace = "Beltaro.Operacional.CadastroBase.BV.CrossCutting.Response")]
    [System.SerializableAttribute()]
    public class TcsParametroValorListResponse : Beltaro.Operacional.CadastroBase.BV.CrossCutting.Base.ListResponse<TcsParametroValorResponseData>
    {
    #region - Propriedades
    #endregion
    }
    #endregion
}
