namespace Beltaro.Opl.Integracao.Zenratix.BV.Response
{
    /// <summary>
    /// Token answer of the platform's token endpoint (OAuth password grant), read from its JSON body.
    /// </summary>
    public class ResponseToken
    {
        public string access_token { get; set; }
    }
}
