/*
 * Contract for resolving CFOP codes for one item or for all items of a header.
 */
namespace Beltaro.Administrativo.BM.Rules.CFOP
{
    public interface IRegraCFOP
    {
        int GetCodigoCFOP(ItemNF nf);
        HeaderNF BuscaCodigosCFOPParaOsItens(HeaderNF nf);
    }
}
