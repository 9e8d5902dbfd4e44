/*
 * Data kinds sent to Zenratix: 0–5 are partial sends and 6–11 complete ones, so each complete
 * value is its partial value plus 6.
 */
namespace Beltaro.Opl.Integracao.Zenratix.BV.Enums
{
    public enum TipoDadosEnviadosZenratix
    {
        TodosTiposParcial = 0,
        ClienteParcial = 1,
        VendedorParcial = 2,
        LojaParcial = 3,
        ProdutoParcial = 4,
        VendaParcial = 5,
        TodosTiposCompleto = 6,
        ClienteCompleto = 7,
        VendedorCompleto = 8,
        LojaCompleto = 9,
        ProdutoCompleto = 10,
        VendaCompleto = 11
    }
}
