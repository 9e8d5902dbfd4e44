/*
 * Result of generating a note: an exit flag, optional note ID, number and series, and an error
 * text.
 */
namespace Beltaro.Adm.NF.BV.Models
{
    public class RetornoNota
    {
        public bool IndicaSaida { get; set; }
        public long? IdNota { get; set; }
        public long? NfNumeroGerada { get; set; }
        public string NfSerieGerada { get; set; }
        public string Erro { get; set; }
    }
}
