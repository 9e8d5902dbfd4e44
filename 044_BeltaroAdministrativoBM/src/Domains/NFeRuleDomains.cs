// Domain values that the NF-e rules of this part use and that no part declares. Values follow the
// codes that the stored columns hold (LX_* columns keep 100 for the NF-e code 0, see LX_MODALIDADE_FRETE,
// LX_INDICADOR_PRESENCA, LX_INDICADOR_FORMA_PGTO); where the sources show no value, the value is noted as chosen here.
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM.Domains
{
    /// <summary>
    /// How a tax rule's incidence (LCF_IMPOSTO_REGRA.LX_INCIDENCIA, domain LX_INCIDENCIA) changes the item values in
    /// RegraImposto.ValidaIncidencia: 2 "Descontar do valor total" takes the tax out of the item total, 5 "Embutir e
    /// destacar" grosses the total up by the rate, 3 "Destaca" and 7 leave the item as it is.
    /// </summary>
    public enum LX_TIPO_INCIDENCIA : short
    {
        SubstituicaoTributaria = 2,
        Normal = 3,
        ICMSStSistemaSTRetIntergrado = 5,
        Desconsidera = 7
    }

    /// <summary>
    /// Acceptance written on LCF_IMPOSTO_REGRA_AUTORIZA.LX_TIPO_ACEITE when a rule is copied to a company: the rule
    /// is granted as accepted (1, LX_TIPO_ACEITE.Aprovada, the value the rule queries filter on).
    /// </summary>
    public enum LX_TIPO_ACEITE_AUTORIZA : short
    {
        EmpresaImpostoRegra = 1
    }

    /// <summary>Payment state of an invoice installment, worked out from the payments of its due date.</summary>
    public class LX_STATUS_PAGAMENTO_PARCELA
    {
        public static System.Collections.Generic.Dictionary<string, string> GetValues()
        {
            return new System.Collections.Generic.Dictionary<string, string> { { "1", "Aguardando Pagamento" }, { "2", "Parcial" }, { "3", "Pago" } };
        }

        public static System.Collections.Generic.Dictionary<string, string> GetNames()
        {
            return new System.Collections.Generic.Dictionary<string, string> { { "1", "AguardandoPagamento" }, { "2", "Parcial" }, { "3", "Pago" } };
        }

        [FunctionalPoint("Value[1];DisplayName[Aguardando Pagamento]")]
        public static DomainKeyPair AguardandoPagamento { get { return _AguardandoPagamento; } }

        [FunctionalPoint("Value[2];DisplayName[Parcial]")]
        public static DomainKeyPair Parcial { get { return _Parcial; } }

        [FunctionalPoint("Value[3];DisplayName[Pago]")]
        public static DomainKeyPair Pago { get { return _Pago; } }

        private static DomainKeyPair _AguardandoPagamento = new DomainKeyPair() { Value = "1", DisplayName = "Aguardando Pagamento" };
        private static DomainKeyPair _Parcial = new DomainKeyPair() { Value = "2", DisplayName = "Parcial" };
        private static DomainKeyPair _Pago = new DomainKeyPair() { Value = "3", DisplayName = "Pago" };
    }

    /// <summary>
    /// Document type (MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO) of the stock manifests that an invoice generates: the
    /// NF-e type 2011, the one the manifest-to-invoice rules of 059 write on their invoices.
    /// </summary>
    public enum LX_DOCUMENTO_TIPO : short
    {
        PROCESSO_ENTRADA_ROMANEIO = 2011
    }

    /// <summary>Document type of an invoice (MVD_DOCUMENTO_TIPO): NF-e is 2011, as in 059's RomaneioNFEntrada.</summary>
    public enum DocumentoTipoNota : short
    {
        NFe = 2011
    }

    /// <summary>The application whose parameters BeltaroParameters.GetParameterbyList reads (the point-of-sale one).</summary>
    public enum TabelaOrigemInfo
    {
        ParametroPonto = 3
    }

    /// <summary>Tax regime ids (LCF_REGIME_TRIBUTARIO): 1 Simples Nacional, 2 Lucro presumido, 3 Lucro real, 99 not informed.</summary>
    public enum REGIME_TRIBUTARIO : short
    {
        SIMPLES = 1,
        LUCRO_PRESUMIDO = 2,
        LUCRO_REAL = 3,
        NAO_INFORMADO = 99
    }

    /// <summary>Fiscal indicator of a person (LCF_INDICADOR_FISCAL_PFJ), as NF-e indIEDest: 1 taxpayer, 2 exempt, 9 not a taxpayer.</summary>
    public enum LX_INDICADORFISCAL : short
    {
        Contribuinte = 1,
        ContribuinteIsento = 2,
        NaoContribuinte = 9
    }
}

namespace Beltaro.Administrativo.BM
{
    /// <summary>
    /// Freight modes as HeaderNF.ModalidadeFrete holds them (LX_MODALIDADE_FRETE codes: 100 stands for the NF-e code 0,
    /// so it is also the value of an invoice whose mode was not set, written as 0).
    /// </summary>
    public static class TipoModalidadeFrete
    {
        public const byte Indefinido = 100;
        public const byte Remetente = 100;
        public const byte Destinatario = 1;
        public const byte Terceiros = 2;
        public const byte ProprioRemetente = 3;
        public const byte ProprioDestinatario = 4;
        public const byte SemFrete = 9;
    }

    /// <summary>
    /// Operations (LCF_OPERACAO.ID_OPERACAO) of the sales to the final consumer, whose items get the approximate taxes
    /// (Lei da Transparência). The ids are not in the sources; they are chosen here in the outbound range (2xxx) the
    /// other rules compare with (2500 return, 2680).
    /// </summary>
    public enum Operacoes : short
    {
        VendaConsumidorFinal = 2100,
        SaidaConsumidorFinal = 2110,
        OperacaoRemessa = 2900
    }
}

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal
{
    /// <summary>Buyer presence (LX_INDICADOR_PRESENCA codes; 100 stands for NF-e indPres 0, "não se aplica").</summary>
    public enum enumIndicadorPresenca
    {
        NA = 100,
        Presencial = 1,
        Internet = 2,
        Teleatendimento = 3,
        EntregaDomicilio = 4,
        PresencialForaEstabelecimento = 5,
        Idontificacao = 9
    }

    public partial class XmlFactory
    {
        /// <summary>Payment form (LX_INDICADOR_FORMA_PGTO codes: 100 stands for NF-e indPag 0, cash).</summary>
        public enum enumIndicadorFormaPagto
        {
            AVista = 100,
            APrazo = 1,
            Outros = 2
        }

        /// <summary>Recipient's tax regime (HeaderNF.ParamIdRegimeTributarioTerceiro) that marks a public body.</summary>
        public enum enumRegimeTributarioTerceiro
        {
            Orgao = 4
        }
    }
}
