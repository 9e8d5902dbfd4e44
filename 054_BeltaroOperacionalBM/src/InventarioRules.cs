// For Opl.Estoque.Inventario: the inventory's packing lists of adjustment and the 2D barcode setting its collection screen reads.
namespace Beltaro.Operacional.BM.Rules.Estoque
{
    public partial class GeraRomaneioNotaFiscal
    {
        /// <summary>
        /// Generates the packing list of an inventory adjustment (entry or exit of the differences counted) as GeraRomaneioToRomaneio does;
        /// omsOff: the order management is not told (this rule never tells it).
        /// </summary>
        public GERA_ROMANEIO_RETORNO GeraRomaneioToInvetario(GERA_ROMANEIO gera, bool omsOff)
        {
            return GeraRomaneioToRomaneio(gera);
        }
    }
}

namespace Beltaro.Operacional.BM.Rules.Produto
{
    public partial class RegraProduto
    {
        /// <summary>Whether the scanner's 2D codes (GS1 DataMatrix) are read: parameter HABILITA_LEITURA_COD_2D, off when not set.</summary>
        public static bool EstaHabilitadaLeituraCodigoBarras2D()
        {
            return Beltaro.Business.Tools.BeltaroParameters.GetParameter<bool?>("HABILITA_LEITURA_COD_2D") == true;
        }
    }
}
