namespace Beltaro.Contabilidade.BL.Contracts
{
    /// <summary>
    /// The accounting contract that the branch register (CadastroBase's TbcFilial.CadastraRateio) finds at run time
    /// among the "*.Implementations*" assemblies (class ImplementacoesContabil). No part holds an implementation.
    /// </summary>
    public interface IContabil
    {
        /// <summary>Creates a branch's default cost allocation.</summary>
        void CriarRateioPadrao(RateioPadrao rateio);
    }
}
