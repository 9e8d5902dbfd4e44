/*
 * Restricts the filial lookup on the payables analytic entity, reusing the receivables lookup
 * type, so searches return only rows with IndicaMatrizContabil set and Inativo cleared.
 */
using System.ComponentModel.Composition;
using System.Linq;
using System.Linq.Expressions;
using Beltaro.LinqExtensions;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Adm.Fin.Consulta.BV.Rules;
using LookUpTbcFilialMatrizContabil = Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContaReceber.LookUpTbcFilialMatrizContabil;

namespace Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContasPagar
{
    public partial class FinPagarAnalitico : Entity
    {
        public static void OnLookingUpLookUpTbcFilialMatrizContabil(ref IQueryable<LookUpTbcFilialMatrizContabil> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            // Assigning through ref adds this filter to conditions already on the caller's query;
            // propertyName and entitySearch go unused, so every call applies the same filter.
            searchDefinition = searchDefinition.Where(w => w.IndicaMatrizContabil == true && w.Inativo == false);
        }
    }
}
