/*
 * Plain data holders for pending work: each PendingRequest carries a request id, an optional item
 * id, a key, status, action code and the CredentialTenant connection details it belongs to.
 */
using System;

namespace Beltaro.Adm.LGPD.BV.Contracts
{
    public class CredentialTenant
    {
        public int tenantId { get; set; }
        public string servicebusUrl { get; set; }
        public string user { get; set; }
        public string password { get; set; }
        public string clientId { get; set; }
    }

    public class PendingRequest
    {
        public int requestId { get; set; }
        public int? requestItemId { get; set; }
        public string chave { get; set; }
        public int status { get; set; }
        public Int16 acao { get; set; }
        public CredentialTenant Tenant {get; set;}
    }
}
