/*
 * Carries an IdBeltaro, an item id and an optional invoice id as plain settable properties, with
 * no behaviour of its own.
 */
using System.Net.Http;
using System.Net.Http.Headers;
using Beltaro.Administrativo.BM;
using Beltaro.Administrativo.BM.Rules.NotaFiscal;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Newtonsoft.Json;

namespace Beltaro.Adm.NF.BV.Processos
{
    public partial class NotaRelacionada
    {
        public int IdBeltaro { get; set; }

        public long IdItem { get; set; }

        public long? IdNF { get; set; }

    }

}
