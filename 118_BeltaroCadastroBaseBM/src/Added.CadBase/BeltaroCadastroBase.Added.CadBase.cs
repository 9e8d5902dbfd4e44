using Beltaro.LinqExtensions;

namespace Beltaro.CadastroBase.BM
{
    /// <summary>
    /// The persons' addresses (CadastroPfj's branch addresses), in the same lazy style as the other sets (the model
    /// reaches the table through TBC_PFJ.TBC_PFJ_ENDERECO_LISTA).
    /// </summary>
    public partial class BeltaroCadastroBase
    {
        private ExtendedDbSet<TBC_PFJ_ENDERECO> _TBC_PFJ_ENDERECO;
        public ExtendedDbSet<TBC_PFJ_ENDERECO> TBC_PFJ_ENDERECO { get { return _TBC_PFJ_ENDERECO ?? (_TBC_PFJ_ENDERECO = new ExtendedDbSet<TBC_PFJ_ENDERECO>(this)); } set { _TBC_PFJ_ENDERECO = value; } }
    }
}
