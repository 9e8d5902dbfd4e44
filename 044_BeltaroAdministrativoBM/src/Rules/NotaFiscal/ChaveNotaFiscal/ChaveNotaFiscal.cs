/*
 * Concrete key type that only forwards its eight arguments to the base constructor, which
 * validates them and builds the key.
 */
namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.ChaveNotaFiscal
{
    public class ChaveNotaFiscal: AbstractChaveNotaFiscal, IChaveNotaFiscal
    {
        public ChaveNotaFiscal(string codigoUf, string modelo, int numero, string serie, string cnpj, int ano, int mes, int tipoEmissao) : base(codigoUf, modelo, numero, serie, cnpj, ano, mes, tipoEmissao)
        {

        }
    }
}
