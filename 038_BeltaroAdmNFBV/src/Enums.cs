namespace Beltaro.Adm.NF.BV
{
    /// <summary>Codes the inbound-invoice use case (UseCase/NotaFiscalEntradaUseCase) names by Enums.X.</summary>
    public class Enums
    {
        /// <summary>Symbolic-note status of a return invoice, the values of its domain LX_STATUS_GERACAO_NOTA_SIMBOLICA.</summary>
        public enum EnumStatusGeracaoNotaSimbolica : short
        {
            PendenteDevolucaoSimb = 1,
            PendenteTransferenciaSimb = 2,
            NotaSimbolicaGerada = 3
        }

        /// <summary>Parameters read by their names (the name is the parameter's title).</summary>
        public enum LX_PARAMETROS
        {
            UTILIZA_INTEGRACAO_DOME
        }
    }
}
