/*
 * Serves PrdTabelaPrecoLoja search results as PrdTabelaPrecoLojaParentComposition rows. It runs
 * the PrdTabelaPrecoLoja search and copies each row's property values into a new instance of the
 * derived type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;

namespace Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo
{
    /// <summary>The PrdTabelaPrecoLoja rows as the screens read them from the parent side (same columns and keys as PrdTabelaPrecoLoja).</summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "PrdTabelaPrecoLojaParentComposition")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo.PrdTabelaPrecoLojaParentComposition")]
    public partial class PrdTabelaPrecoLojaParentComposition : PrdTabelaPrecoLoja
    {
    }

    public partial class TabelaPrecoGrupoDomainService
    {
        /// <summary>The PrdTabelaPrecoLoja search read as PrdTabelaPrecoLojaParentComposition rows.</summary>
        [Ignore]
        public IQueryable<PrdTabelaPrecoLojaParentComposition> GetPrdTabelaPrecoLojaParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The search text names the derived type. Renaming it to PrdTabelaPrecoLoja lets the
            // base search read it, and a null search stays null.
            string search = serializedEntitySearch == null ? null : serializedEntitySearch.Replace("PrdTabelaPrecoLojaParentComposition", "PrdTabelaPrecoLoja");
            // ToList runs the query first, so the copying happens in memory and the result is an
            // in-memory queryable.
            return GetPrdTabelaPrecoLojaByEntitySearchNoAssociations(search, jEntitySearch).ToList().Select(r => CopyView(r, new PrdTabelaPrecoLojaParentComposition())).AsQueryable();
        }

        /// <summary>
        /// Copies every public, readable, writable, non-indexed property of S, inherited ones
        /// included, from source to target. The constraint T : S ensures the target has each of
        /// those properties.
        /// </summary>
        private static T CopyView<S, T>(S source, T target) where T : S
        {
            foreach (var p in typeof(S).GetProperties().Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0))
                p.SetValue(target, p.GetValue(source));
            return target;
        }
    }
}
