using System;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Operacional.Loja.Apoio.BV.ProgramaFidelidade
{
    /// <summary>The LjvFidelidadeProgramaMensagem rows as the screens read them from the parent side (same columns and keys as LjvFidelidadeProgramaMensagem).</summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "LjvFidelidadeProgramaMensagemParentComposition")]
    public class LjvFidelidadeProgramaMensagemParentComposition : LjvFidelidadeProgramaMensagem
    {
    }

    public partial class ProgramaFidelidadeDomainService
    {
        /// <summary>The LjvFidelidadeProgramaMensagem search (made on LjvFidelidadeProgramaMensagemParentComposition) read as LjvFidelidadeProgramaMensagemParentComposition rows.</summary>
        [Ignore]
        public IQueryable<LjvFidelidadeProgramaMensagemParentComposition> GetLjvFidelidadeProgramaMensagemParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetLjvFidelidadeProgramaMensagemByEntitySearchNoAssociations(ParentCompositionView.ToChild(serializedEntitySearch, "LjvFidelidadeProgramaMensagem"), ParentCompositionView.ToChild(jEntitySearch, "LjvFidelidadeProgramaMensagem")).ToList().Select(r => ParentCompositionView.Copy(r, new LjvFidelidadeProgramaMensagemParentComposition())).AsQueryable();
        }
    }
}
