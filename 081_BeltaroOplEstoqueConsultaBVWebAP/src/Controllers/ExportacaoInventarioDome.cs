/*
 * Plain data holders for inventory export status: counts for to-process, processed, error and
 * total; a record id with a list of status codes; and a record id with a status byte and
 * observation text, which UpdateInventario extends with two boolean flags.
 */
namespace Beltaro.Opl.Estoque.Consulta.BV.WebAPI.DS.Controllers
{
    public class StatusExportacao
    {
        public int Processar { get; set; }

        public int Processado { get; set; }

        public int Erro { get; set; }

        public int Total { get; set; }
    }

    public class StatusItemUpdate
    {
        public long IdStkInventarioDome { get; set; }

        public int[] StatusLista { get; set; }
    }

    public class InventarioStatusUpdate
    {
        public long IdStkInventarioDome { get; set; }

        public byte LxStatusInventario { get; set; }

        public string Obs { get; set; }
    }

    class UpdateInventario
    {
        public long IdStkInventarioDome { get; set; }

        public byte LxStatusInventario { get; set; }

        public string Obs { get; set; }

        public bool AddObs { get; set; }

        public bool ThrowException { get; set; }
    }
}
