// Domain list of the Opl.Estoque.Consulta views (missing from the first commit; they name it), the same list as the copy in
// another part's Domains folder.
namespace Beltaro.Opl.Estoque.Consulta.BV.Domains
{
    using System.Collections.Generic;
    using Beltaro.Tools;

    /// <summary>
    /// Nine batch states, codes 0 to 8 with no gaps. Each has a label from GetValues, a member name
    /// from GetNames and a DomainKeyPair property that holds the same code and label.
    /// </summary>
    public class LX_STATUS_SALDO_LOTE
    {
        /// <summary>
        /// Builds a new dictionary on each call, and Dictionary.Add throws ArgumentException on a
        /// repeated key, so each code may appear only once. DomainHelper.GetDomainsInfo turns each
        /// entry into "name#code#label" with quote marks removed from the label, for example
        /// "LX_STATUS_SALDO_LOTE#5#Erro no Processamento".
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            Dictionary<string, string> MyValues = new Dictionary<string, string>();
            MyValues.Add("0", "Criado");
            MyValues.Add("1", "Processando Lote");
            MyValues.Add("2", "Lote Disponível");
            MyValues.Add("3", "Retorno Lote Recebido");
            MyValues.Add("4", "Retorno Processado");
            MyValues.Add("5", "Erro no Processamento");
            MyValues.Add("6", "Erro no Retorno");
            MyValues.Add("7", "Erro no Processamento do Retorno");
            MyValues.Add("8", "Cancelado");
            return MyValues;
        }

        /// <summary>
        /// Each name is the label without spaces or accents, and it equals the name of the property
        /// below that has the same code: "7" gives ErroNoProcessamentoDoRetorno.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
			Dictionary<string, string> MyNames = new Dictionary<string, string>();
			MyNames.Add("0", "Criado");
			MyNames.Add("1", "ProcessandoLote");
			MyNames.Add("2", "LoteDisponivel");
			MyNames.Add("3", "RetornoLoteRecebido");
			MyNames.Add("4", "RetornoProcessado");
			MyNames.Add("5", "ErroNoProcessamento");
			MyNames.Add("6", "ErroNoRetorno");
			MyNames.Add("7", "ErroNoProcessamentoDoRetorno");
			MyNames.Add("8", "Cancelado");
			return MyNames;
		}


        /// <summary>
        /// The FunctionalPoint text restates the pair's Value and DisplayName, so keep it equal to
        /// the field the getter returns.
        /// </summary>
        [FunctionalPoint("Value[0];DisplayName[Criado]")]
        public static DomainKeyPair Criado { get { return _Criado; } }

        [FunctionalPoint("Value[1];DisplayName[Processando Lote]")]
        public static DomainKeyPair ProcessandoLote { get { return _ProcessandoLote; } }

        [FunctionalPoint("Value[2];DisplayName[Lote Disponível]")]
        public static DomainKeyPair LoteDisponivel { get { return _LoteDisponivel; } }

        [FunctionalPoint("Value[3];DisplayName[Retorno Lote Recebido]")]
        public static DomainKeyPair RetornoLoteRecebido { get { return _RetornoLoteRecebido; } }

        [FunctionalPoint("Value[4];DisplayName[Retorno Processado]")]
        public static DomainKeyPair RetornoProcessado { get { return _RetornoProcessado; } }

        /// <summary>
        /// Codes 5 to 7 are the error states, one each for processing the batch, for its return and
        /// for processing that return. Code 8 is the cancelled state.
        /// </summary>
        [FunctionalPoint("Value[5];DisplayName[Erro no Processamento]")]
        public static DomainKeyPair ErroNoProcessamento { get { return _ErroNoProcessamento; } }

        [FunctionalPoint("Value[6];DisplayName[Erro no Retorno]")]
        public static DomainKeyPair ErroNoRetorno { get { return _ErroNoRetorno; } }

        [FunctionalPoint("Value[7];DisplayName[Erro no Processamento do Retorno]")]
        public static DomainKeyPair ErroNoProcessamentoDoRetorno { get { return _ErroNoProcessamentoDoRetorno; } }

        [FunctionalPoint("Value[8];DisplayName[Cancelado]")]
        public static DomainKeyPair Cancelado { get { return _Cancelado; } }

        /// <summary>
        /// Every read of a property returns the same shared pair. Static initializers run before
        /// the class is first used, so placing these fields after the properties never leaves a
        /// getter reading null.
        /// </summary>
        private static DomainKeyPair _Criado = new DomainKeyPair { Value = "0", DisplayName = "Criado" };
        private static DomainKeyPair _ProcessandoLote = new DomainKeyPair { Value = "1", DisplayName = "Processando Lote" };
        private static DomainKeyPair _LoteDisponivel = new DomainKeyPair { Value = "2", DisplayName = "Lote Disponível" };
        private static DomainKeyPair _RetornoLoteRecebido = new DomainKeyPair { Value = "3", DisplayName = "Retorno Lote Recebido" };
        private static DomainKeyPair _RetornoProcessado = new DomainKeyPair { Value = "4", DisplayName = "Retorno Processado" };
        private static DomainKeyPair _ErroNoProcessamento = new DomainKeyPair { Value = "5", DisplayName = "Erro no Processamento" };
        private static DomainKeyPair _ErroNoRetorno = new DomainKeyPair { Value = "6", DisplayName = "Erro no Retorno" };
        private static DomainKeyPair _ErroNoProcessamentoDoRetorno = new DomainKeyPair { Value = "7", DisplayName = "Erro no Processamento do Retorno" };
        private static DomainKeyPair _Cancelado = new DomainKeyPair { Value = "8", DisplayName = "Cancelado" };
    }
}
