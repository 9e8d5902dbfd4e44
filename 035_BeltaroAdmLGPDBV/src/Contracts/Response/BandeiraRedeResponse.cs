namespace Beltaro.Adm.LGPD.BV.Contracts.Response
{
    /// <summary>
    /// Id and text pair with the same shape as DropDownResponse.
    /// </summary>
    public class BandeiraRedeResponse
    {
        /// <summary>
        /// Id da bandeira da rede
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Descrição da bandeira rede
        /// </summary>
        public string Descricao { get; set; }

    }
}
