/*
 * Holds tax rule state for the tax reform taxes. The constructor takes the administrative context,
 * builds a repository over it and opens its own operational context. Two fixed lists link the
 * taxes IBS_UF, IBS_MUN and CBS with CST 200 for the reduced rate and transition regime.
 * MontaCritica turns the LxImpostoCritica entries into numbered CriticaImposto records.
 */
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System.Collections.Generic;
using Beltaro.Administrativo.BM.Domains;
using static Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlFactory;

namespace Beltaro.Administrativo.BM.Rules.Impostos
{
    public partial class RegraImposto
    {
        private BeltaroAdministrativo contexto = null;
        /// <summary>
        /// Built in the constructor from the same administrative context, so it shares that context
        /// with this class.
        /// </summary>
        private RegraImpostoRepositorio repImposto = null;

        /// <summary>
        /// Not supplied by the caller: each RegraImposto instance creates its own
        /// BeltaroOperacional.
        /// </summary>
        private BeltaroOperacional contextoOperacional = null;


        // Alíquota de redução e regime transificatório 
        private readonly List<Imposto> _listaImpostosAliqReduzidaRT = new List<Imposto>()
        {
            Imposto.IBS_UF,
            Imposto.IBS_MUN,
            Imposto.CBS
        };

        /// <summary>
        /// Only CST 200 is listed for the reduced rate and transition regime.
        /// </summary>
        private readonly List<NotaFiscal.XmlFactory.enumCSTIBSCBS> _listaCSTsAliqReduzidaRT = new List<enumCSTIBSCBS>()
        {
            enumCSTIBSCBS.CSTCBS200
        };

        public RegraImposto(BeltaroAdministrativo contexto)
        {
            this.contexto = contexto;
            this.contextoOperacional = new BeltaroOperacional();
            // Must follow the assignment of this.contexto, because otherwise the repository would
            // receive the field's initial null.
            repImposto = new RegraImpostoRepositorio(this.contexto);

        }

        // Método que irá montar as críticas para os impostos da reforma tributária
        private List<CriticaImposto> MontaCritica()
        {
            // Each call builds a new list, so a caller may change it without affecting later
            // calls.
            List<CriticaImposto> lca = new List<CriticaImposto>();
            lca.Add(new CriticaImposto()
            {
                IdCritica = 1,
                Critica = Domains.LxImpostoCritica.ImpostoParaOperacao.DisplayName
            });
            lca.Add(new CriticaImposto()
            {
                IdCritica = 2,
                Critica = Domains.LxImpostoCritica.ImpostoParaFinalidade.DisplayName
            });
            lca.Add(new CriticaImposto()
            {
                IdCritica = 3,
                Critica = Domains.LxImpostoCritica.ImpostoParaFinalidadeItemFiscal.DisplayName
            });
            lca.Add(new CriticaImposto()
            {
                IdCritica = 4,
                Critica = Domains.LxImpostoCritica.ImpostoParaOrigem.DisplayName
            });
            lca.Add(new CriticaImposto()
            {
                IdCritica = 5,
                Critica = Domains.LxImpostoCritica.ImpostoParaAgrupador.DisplayName
            });
            lca.Add(new CriticaImposto()
            {
                IdCritica = 6,
                Critica = Domains.LxImpostoCritica.ImpostoParaCodigoClassificacaoFiscal.DisplayName
            });
            lca.Add(new CriticaImposto()
            {
                IdCritica = 7,
                Critica = Domains.LxImpostoCritica.ImpostoParaIndicaConsumoFinal.DisplayName
            });
            lca.Add(new CriticaImposto()
            {
                IdCritica = 8,
                Critica = Domains.LxImpostoCritica.ImpostoParaRegraEspecifica.DisplayName
            });
            // Holds eight entries with IdCritica 1 to 8 in the order added. Entry 3, for example,
            // carries the ImpostoParaFinalidadeItemFiscal display name.
            return lca;

        }
    }

}
