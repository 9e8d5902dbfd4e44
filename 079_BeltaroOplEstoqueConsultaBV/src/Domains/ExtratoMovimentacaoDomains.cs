namespace Beltaro.Opl.Estoque.Consulta.BV.Domains
{
    // The service type and slip document status domains the stock statement views name (missing from this part): the
    // operational model's domains.
    public class LX_TIPO_ATENDIMENTO : Beltaro.Operacional.BM.Domains.LX_TIPO_ATENDIMENTO { }

    public class LX_STATUS_DOCUMENTO_ROMANEIO : Beltaro.Operacional.BM.Domains.LX_STATUS_DOCUMENTO_ROMANEIO { }
}
