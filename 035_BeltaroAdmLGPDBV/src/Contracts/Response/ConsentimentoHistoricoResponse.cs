/*
 * History entry for one consent record; consentido is text rather than a bool, and dataAtualizacao
 * is a non-nullable DateTime.
 */
using System;

namespace Beltaro.Adm.LGPD.BV.Contracts.Response
{
    public class ConsentimentoHistoricoResponse
    {
        public string nomeCliente { get; set; }
        public string codigoPFJ { get; set; }
        public DateTime dataAtualizacao { get; set; }
        public string consentido { get; set; }
        public string descricao { get; set; }
    }
}
