namespace Beltaro.Contabilidade.BL
{
    /// <summary>A branch's default cost allocation, as TbcFilial.CadastraRateio fills it for IContabil.CriarRateioPadrao.</summary>
    public class RateioPadrao
    {
        public int IdCentroResultado { get; set; }

        public int IdFilialPfj { get; set; }

        public string CodRateio { get; set; }

        public string DescRateio { get; set; }
    }
}
