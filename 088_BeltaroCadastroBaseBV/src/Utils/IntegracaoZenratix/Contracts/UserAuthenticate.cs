/*
 * Token reply from /Token; access_token becomes the Bearer header of the client registration
 * request.
 */
namespace Beltaro.CadastroBase.BV.Utils.IntegracaoZenratix.Contracts
{
    public class UserAuthenticate
    {
        public string access_token { get; set; }
        public string token_type { get; set; }

        public string UserName { get; set; }

        public string UserEmail { get; set; }
    }
}
