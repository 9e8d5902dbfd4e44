// Value domains of the correction letter screen (CartaCorrecaoSaida) that its files name as
// Beltaro.Adm.NF.BV.Domains.X.
using System;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.Domains
{
    /// <summary>Street types of a party's address: the administrative model's domain.</summary>
    public class LxTipoLogradouro : Beltaro.Administrativo.BM.Domains.LxTipoLogradouro { }

    /// <summary>
    /// The letter statuses as the letter's save rule and its send action name them: each member converts to the code
    /// stored in LX_STATUS_CC ((int) or (byte)), and keeps the code and text of the domain's list (GetValues).
    /// </summary>
    public partial class LX_STATUS_CC
    {
        /// <summary>One status code of a letter, convertible to the stored number.</summary>
        public class Codigo : DomainKeyPair
        {
            public static explicit operator int(Codigo codigo) { return Convert.ToInt32(codigo.Value); }
            public static explicit operator byte(Codigo codigo) { return Convert.ToByte(codigo.Value); }
        }

        private static Codigo Of(DomainKeyPair pair) { return new Codigo { Value = pair.Value, DisplayName = pair.DisplayName }; }

        public static new Codigo Cadastrada { get; } = Of(Beltaro.CadastroBase.BV.Domains.LX_STATUS_CC.Cadastrada);
        public static new Codigo Autorizada { get; } = Of(Beltaro.CadastroBase.BV.Domains.LX_STATUS_CC.Autorizada);
        public static new Codigo Rejeitada { get; } = Of(Beltaro.CadastroBase.BV.Domains.LX_STATUS_CC.Rejeitada);
        // Inferred: the send action offers a letter again when it is "Cadastrada, Rejeitada ou Com Problemas no Envio".
        public static Codigo Erro { get; } = Of(Beltaro.CadastroBase.BV.Domains.LX_STATUS_CC.ProblemaEnvio);
        // Inferred: what the earlier letters of an invoice become once a newer one is authorized (the save rule stores 6).
        public static Codigo NaoAutorizada { get; } = Of(Beltaro.CadastroBase.BV.Domains.LX_STATUS_CC.Substituida);
        // Inferred: a letter that no longer holds up a new one for its invoice: the superseded ones.
        public static Codigo Cancelada { get; } = Of(Beltaro.CadastroBase.BV.Domains.LX_STATUS_CC.Substituida);
        // Inferred: the statuses that ask the save to send the letter: sent/awaiting the answer is "Em Processamento",
        // sent again is the one after a problem in the sending.
        public static Codigo Enviada { get; } = Of(Beltaro.CadastroBase.BV.Domains.LX_STATUS_CC.EmProcessamento);
        public static Codigo Aguardando_Retorno { get; } = Of(Beltaro.CadastroBase.BV.Domains.LX_STATUS_CC.EmProcessamento);
        public static Codigo Reenviada { get; } = Of(Beltaro.CadastroBase.BV.Domains.LX_STATUS_CC.ProblemaEnvio);
    }
}
