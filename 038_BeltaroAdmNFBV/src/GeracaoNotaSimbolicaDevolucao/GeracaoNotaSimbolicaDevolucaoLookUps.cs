namespace Beltaro.Adm.NF.BV.GeracaoNotaSimbolicaDevolucao
{
    /// <summary>Branch look-up of the symbolic return screen (code, id and name of TBC_FILIAL), as the goods-in-transit screen's.</summary>
    public class LookUpTbcFilial : Beltaro.Adm.NF.BV.MercadoriaEmTransito.LookUpTbcFilial { }

    /// <summary>Recipient look-up of the symbolic return screen (code, id and trade name of TBC_PFJ), as the tax rule screen's.</summary>
    public class LookUpTbcPfj : Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LookUpTbcPfj { }
}
