namespace Beltaro.Operacional.Estoque.BV.Domains
{
    /// <summary>The stock movement factor domain the outgoing slip lookup reads; the administrative model holds its values.</summary>
    public class LX_FATOR_STK_MOV : Beltaro.Administrativo.BM.Domains.LX_FATOR_STK_MOV { }

    /// <summary>The intermediary indicator domain of the slip's invoice; the operational model holds its values.</summary>
    public class LX_INDICADOR_INTERMEDIADOR : Beltaro.Operacional.BM.Domains.LX_INDICADOR_INTERMEDIADOR { }

    /// <summary>The buyer presence indicator domain of the slip's invoice; the administrative model holds its values.</summary>
    public class LX_INDICADOR_PRESENCA : Beltaro.Administrativo.BM.Domains.LX_INDICADOR_PRESENCA { }

    /// <summary>The freight mode domain of the slip's invoice; the administrative model holds its values.</summary>
    public class LX_MODALIDADE_FRETE : Beltaro.Administrativo.BM.Domains.LX_MODALIDADE_FRETE { }

    /// <summary>The slip document status domain; the operational model holds its values.</summary>
    public class LX_STATUS_DOCUMENTO_ROMANEIO : Beltaro.Operacional.BM.Domains.LX_STATUS_DOCUMENTO_ROMANEIO { }

    /// <summary>The electronic invoice status domain; the administrative model holds its values.</summary>
    public class LX_STATUS_NFE : Beltaro.Administrativo.BM.Domains.LX_STATUS_NFE { }

    /// <summary>The invoice issue type domain; the operational model holds its values.</summary>
    public class LX_TIPO_EMISSAO : Beltaro.Operacional.BM.Domains.LX_TIPO_EMISSAO { }

    /// <summary>The default valuation table domain; the operational model holds its values.</summary>
    public class LX_VALORIZACAO_PADRAO : Beltaro.Operacional.BM.Domains.LX_VALORIZACAO_PADRAO { }
}
