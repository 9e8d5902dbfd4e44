namespace Beltaro.Federado.BM
{
    // The tax rule enumerations that the local tax rule screen (030 RegraImpostoLocal) compares with
    // LCF_IMPOSTO_REGRA_AUTORIZA.LX_TIPO_ACEITE and with ID_BELTARO_LOCAL. The values are those of
    // the screen's LX_SITUACAO_REGRA and LX_CLASSIFICACAO_REGRA_IMPOSTO domains (1 Aprovada,
    // 2 Rejeitada, 3 Desativada, 99 Não Autorizada; 1 Federado, 2 Específica); inferred.
    public enum LxClassificacaoRegraImposto : short
    {
        Federado = 1,
        Local = 2
    }

    public enum LxEvidenciaAceiteRegra : short
    {
        Aceita = 1,
        Rejeitada = 2,
        Desativada = 3
    }

    public enum LxSituacaoRegra : short
    {
        Nao_Definida = 99
    }
}
