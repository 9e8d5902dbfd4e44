namespace Beltaro.Administrativo.BM.Rules.NotaFiscal
{
    public partial class XmlFactory
    {
        /// <summary>
        /// Recipient's state-tax (IE) indicator, written as the number into the NF-e tag dest/indIEDest: 1 = ICMS
        /// taxpayer, 9 = not a taxpayer (the code writes "9" directly in the other non-taxpayer branches).
        /// </summary>
        public enum enumContribuinteIpi
        {
            Contribuinte = 1,
            NãoContribuinte = 9
        }
    }
}
