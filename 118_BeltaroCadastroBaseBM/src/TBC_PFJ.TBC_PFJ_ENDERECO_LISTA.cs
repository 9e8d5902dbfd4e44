using System.Collections.Generic;

namespace Beltaro.CadastroBase.BM
{
    /// <summary>The addresses of the person (the views name the list TBC_PFJ_ENDERECO_LISTA); through it the model knows the table.</summary>
    public partial class TBC_PFJ
    {
        public virtual ICollection<TBC_PFJ_ENDERECO> TBC_PFJ_ENDERECO_LISTA { get; set; }
    }
}
