namespace Beltaro.LGPD.BM.Enums
{
    /// <summary>System that sent a request or defined a purpose (LX_SISTEMA_SOLICITANTE).</summary>
    public enum LX_SISTEMA_SOLICITANTE
    {
        UX = 1,
        Zenratix = 2,
        OneTrust = 3
    }

    /// <summary>Same codes as LX_SISTEMA_SOLICITANTE, named as the integrations send them.</summary>
    public enum LX_SISTEMA_SOLICITANTE_LGPD
    {
        UX = 1,
        ZENRATIX = 2,
        ONETRUST = 3
    }

    /// <summary>Partial or total anonymization (domain LX_TIPO_SOLICITACAO).</summary>
    public enum LX_TIPO_SOLICITACAO : short
    {
        Parcial = 1,
        Total = 2
    }

    /// <summary>What an external item asks for; a missing action means Anonimizar (1).</summary>
    public enum LX_ACAO : short
    {
        Anonimizar = 1,
        Excluir = 2,
        Atualizar = 3
    }

    /// <summary>Kind of data that identifies the titular (domain LX_TIPO_DADO_RECEBIDO).</summary>
    public enum LX_TIPO_DADO_LGPD
    {
        CPF = 1,
        Email = 2
    }

    /// <summary>Request status (domain LX_STATUS_SOLICITACAO).</summary>
    public enum LX_STATUS_SOLICITACAO
    {
        NaoIniciado = 1,
        AguardandoTemporalidade = 2,
        Finalizado = 3,
        Erro = 4
    }
}
