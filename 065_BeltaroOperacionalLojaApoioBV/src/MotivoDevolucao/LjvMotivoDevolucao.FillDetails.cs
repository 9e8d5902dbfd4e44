using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Operacional.Loja.Apoio.BV.MotivoDevolucao
{
    public partial class LjvMotivoDevolucao
    {
        private List<LjvMotivoDevolucaoBandeira> _LjvMotivoDevolucaoBandeiraList;

        /// <summary>The flags (bandeiras) of this return reason, loaded by FillDetails.</summary>
        [System.Runtime.Serialization.DataMember(Name = "LjvMotivoDevolucaoBandeiraList", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlIgnore, System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false)]
        public List<LjvMotivoDevolucaoBandeira> LjvMotivoDevolucaoBandeiraList
        {
            get { return _LjvMotivoDevolucaoBandeiraList ?? (_LjvMotivoDevolucaoBandeiraList = new List<LjvMotivoDevolucaoBandeira>()); }
            set { _LjvMotivoDevolucaoBandeiraList = value; }
        }

        /// <summary>
        /// Loads the detail lists of this LjvMotivoDevolucao that are asked for (viewNames; null asks for all) and still empty: the rows
        /// with this IdMotivoDevolucao, within the caller's searches (serializedEntitySearch, jEntitySearch); the first take rows when take is positive.
        /// </summary>
        public virtual void FillDetails(MotivoDevolucaoDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            if (DetailLoader.Wanted(viewNames, "LjvMotivoDevolucaoBandeira") && (LjvMotivoDevolucaoBandeiraList == null || LjvMotivoDevolucaoBandeiraList.Count == 0))
                LjvMotivoDevolucaoBandeiraList = DetailLoader.Load("LjvMotivoDevolucaoBandeira", "IdMotivoDevolucao", IdMotivoDevolucao, serializedEntitySearch, jEntitySearch, take, context.GetLjvMotivoDevolucaoBandeiraByEntitySearchNoAssociations);
        }
    }
}
