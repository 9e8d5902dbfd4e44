// Beltaro framework (Beltaro.Business.Tools), missing from the first commit: the data servers whose parameters
// BeltaroParameters.GetParameterbyList reads (its applicationId argument).
namespace Beltaro.Business.Tools
{
    public static partial class BeltaroParameters
    {
        /// <summary>The application ids of the parameter data servers.</summary>
        public static class DataServer
        {
            /// <summary>The NF-e parameters (VERSAO_XML_NFE, INDICA_AMBIENTE_NFE ...); inferred: 2, the id the invoice module's other parameter reads pass.</summary>
            public const int NFe = 2;
        }
    }
}
