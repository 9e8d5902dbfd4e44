using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Operacional.Loja.Apoio.BV.MotivoCancelamentoAtendimento
{
    public partial class LjvMotivoCancelamento
    {
        /// <summary>
        /// Loads the detail lists of this LjvMotivoCancelamento that are asked for (viewNames; null asks for all) and still empty: the rows
        /// with this IdMotivoCancelamento, within the caller's searches (serializedEntitySearch, jEntitySearch); the first take rows when take is positive.
        /// </summary>
        public virtual void FillDetails(MotivoCancelamentoAtendimentoDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            if (DetailLoader.Wanted(viewNames, "LjvMotivoCancelamentoBandeira") && (LjvMotivoCancelamentoBandeiraList == null || LjvMotivoCancelamentoBandeiraList.Count == 0))
                LjvMotivoCancelamentoBandeiraList = DetailLoader.Load("LjvMotivoCancelamentoBandeira", "IdMotivoCancelamento", IdMotivoCancelamento, serializedEntitySearch, jEntitySearch, take, context.GetLjvMotivoCancelamentoBandeiraByEntitySearchNoAssociations);
        }
    }
}
