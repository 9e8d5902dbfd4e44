namespace Beltaro.Operacional.Estoque.BV.Domains
{
    /// <summary>
    /// The stock ownership codes of the inventory register (SPED block H, IND_PROP 0, 1 and 2 in that order), each
    /// valued with its LX_PROPRIEDADE_STK code.
    /// </summary>
    public enum LxPropriedadeStk
    {
        /// <summary>Own stock in the company's possession (LX_PROPRIEDADE_STK 1, Estoque Próprio).</summary>
        PRPR_1 = 1,
        /// <summary>Own stock in a third party's possession (LX_PROPRIEDADE_STK 3, Estoque com Terceiro).</summary>
        PRPR_2 = 3,
        /// <summary>A third party's stock in the company's possession (LX_PROPRIEDADE_STK 2, Estoque de Terceiro).</summary>
        PRPR_3 = 2,
    }
}
