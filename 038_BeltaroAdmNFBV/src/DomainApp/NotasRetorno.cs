/*
 * Pairs an IdNotaFiscalEntrada with a nullable byte LxStatusRecebimento; plain data.
 */
namespace Beltaro.Adm.NF.BV.DomainApp {
    using Beltaro.Tools;

    public class NotasRetorno {

        public long IdNotaFiscalEntrada { get; set; }

        public byte? LxStatusRecebimento { get; set; }

    }
 }
