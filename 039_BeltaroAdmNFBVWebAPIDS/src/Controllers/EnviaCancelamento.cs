/*
 * Plain settable-property holder binding a cancellation request's note id, flags, reason text and
 * signed XML.
 */
namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
	public class EnviaCancelamento
	{
		public long idNotaFiscal { get; set; }
		public bool indicaSaida { get; set; }
		public string motivo { get; set; }
		public bool origemPDV { get; set; }
		public bool preencheItensEImpostos { get; set; }
		public string xmlAssinado { get; set; }
	}
}
