/*
 * Plain class without serialization attributes pairing a tenant id with its description.
 */
using System;

namespace Beltaro.Adm.LGPD.BV.Contracts.Response
{
   public class TenantResponse
    {
         public Int32 Id { get; set; }
         public String Descricao { get; set; }
    }
}
