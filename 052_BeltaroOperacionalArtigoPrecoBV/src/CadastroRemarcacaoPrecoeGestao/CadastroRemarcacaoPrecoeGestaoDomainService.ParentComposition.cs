/*
 * Adds ParentComposition views of PrdSkuRemarcacao and PrdRemarcacaoFilial to
 * CadastroRemarcacaoPrecoeGestaoDomainService. Each view subclass adds no members of its own. Its
 * query renames the type in the serialized search, runs the base entity's search, loads the rows,
 * and copies each into a new view object with CopyView. The base search runs under an operation
 * name that is not its own, so it authorizes by hand unless the service is already IsSecure.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;

namespace Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao
{
    /// <summary>The PrdSkuRemarcacao rows as the screens read them from the parent side (same columns and keys as PrdSkuRemarcacao).</summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "PrdSkuRemarcacaoParentComposition")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdSkuRemarcacaoParentComposition")]
    public partial class PrdSkuRemarcacaoParentComposition : PrdSkuRemarcacao
    {
    }

    /// <summary>The PrdRemarcacaoFilial rows as the screens read them from the parent side (same columns and keys as PrdRemarcacaoFilial).</summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "PrdRemarcacaoFilialParentComposition")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao.PrdRemarcacaoFilialParentComposition")]
    public partial class PrdRemarcacaoFilialParentComposition : PrdRemarcacaoFilial
    {
    }

    public partial class CadastroRemarcacaoPrecoeGestaoDomainService
    {
        /// <summary>The PrdSkuRemarcacao search read as PrdSkuRemarcacaoParentComposition rows.</summary>
        [Ignore]
        public IQueryable<PrdSkuRemarcacaoParentComposition> GetPrdSkuRemarcacaoParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Every occurrence of the view's type name becomes the base name, e.g.
            // "PrdSkuRemarcacaoParentComposition" becomes "PrdSkuRemarcacao". Null stays null,
            // which the base search treats as no filters.
            string search = serializedEntitySearch == null ? null : serializedEntitySearch.Replace("PrdSkuRemarcacaoParentComposition", "PrdSkuRemarcacao");
            // ToList runs the base query first, so the reflection copy happens in memory; the
            // result is that in-memory list wrapped as an IQueryable.
            return GetPrdSkuRemarcacaoByEntitySearchNoAssociations(search, jEntitySearch).ToList().Select(r => CopyView(r, new PrdSkuRemarcacaoParentComposition())).AsQueryable();
        }

        /// <summary>The PrdRemarcacaoFilial search read as PrdRemarcacaoFilialParentComposition rows.</summary>
        [Ignore]
        public IQueryable<PrdRemarcacaoFilialParentComposition> GetPrdRemarcacaoFilialParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            string search = serializedEntitySearch == null ? null : serializedEntitySearch.Replace("PrdRemarcacaoFilialParentComposition", "PrdRemarcacaoFilial");
            return GetPrdRemarcacaoFilialByEntitySearchNoAssociations(search, jEntitySearch).ToList().Select(r => CopyView(r, new PrdRemarcacaoFilialParentComposition())).AsQueryable();
        }

        /// <summary>
        /// A shallow copy of every public instance property of S that has a getter and a setter and
        /// takes no index parameters; properties declared only on T are left unset.
        /// </summary>
        private static T CopyView<S, T>(S source, T target) where T : S
        {
            foreach (var p in typeof(S).GetProperties().Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0))
                p.SetValue(target, p.GetValue(source));
            return target;
        }
    }
}
