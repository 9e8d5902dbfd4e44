namespace Beltaro.LGPD.BM.Model
{
    /// <summary>
    /// A titular found for a document or e-mail: IdEntidade tells the table (1 CRM_PFJ cliente varejo, 2 TBC_PFJ
    /// cliente atacado/PFJ) and ValorEntidade the row id there, the pair a request is created with.
    /// </summary>
    public class TitularesResponse
    {
        public int IdEntidade { get; set; }
        public long ValorEntidade { get; set; }
        public string TipoCliente { get; set; }
        public string Nome { get; set; }
        public string Documento { get; set; }
        public string Email { get; set; }
        public int? IdBandeiraRede { get; set; }
    }
}
