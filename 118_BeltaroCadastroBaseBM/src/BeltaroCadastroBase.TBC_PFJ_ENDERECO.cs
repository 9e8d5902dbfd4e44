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
        public ExtendedDbSet<TBC_PFJ_ENDERECO> TBC_PFJ_ENDERECO { get { if (_TBC_PFJ_ENDERECO == null) { _TBC_PFJ_ENDERECO = new ExtendedDbSet<TBC_PFJ_ENDERECO>(this); if (IdBeltaro > 0) _TBC_PFJ_ENDERECO.SetFilter(e => e.ID_BELTARO == _idBeltaro); } return _TBC_PFJ_ENDERECO; } set { _TBC_PFJ_ENDERECO = value; } }
    }
}
