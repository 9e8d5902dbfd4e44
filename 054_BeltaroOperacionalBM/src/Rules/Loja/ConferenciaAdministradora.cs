namespace Beltaro.Operacional.BM.Rules.Loja
{
    /// <summary>
    /// The card operator found for a till reconciliation entry (LJV_CTRL_CONFERENCIA.ID_ADM_CARTAO), as the store
    /// cash reconciliation sends it back to be recorded.
    /// </summary>
    public class ConferenciaAdministradora
    {
        public int IdCtrlConferencia { get; set; }
        public int IdAdmCartao { get; set; }
    }
}
