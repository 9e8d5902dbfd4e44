/*
 * Turns an existing TBC_PFJ person or company into a carrier. It adds a TBC_TRANSPORTADORA row
 * whose id is the PFJ id and sets the PFJ's INDICA_TRANSPORTADORA flag. regraTransportadora takes
 * a TbcTransportadora object and inserts the carrier before setting the flag.
 * ValidaEAdicionaTransportadoraAtualizaPFJ takes separate values and sets the flag first. Both
 * gate on ValidaSeExisteTransportadoraApenasComoPFJ, which opens its own context. Both return the
 * PFJ id on success and 0 otherwise, and exceptions inside the insert block are turned into 0.
 */
using System.Linq;
using Beltaro.CadastroBase.BV.CadastroPfj;
using Beltaro.CadastroBase.BV.Rules.Validation;
using Beltaro.Operacional.BM;
using Beltaro.Business.Tools;

namespace Beltaro.CadastroBase.BV.Rules
{
    public class CadastroTransportadora
    {
        /// <summary>
        /// The PFJ is found by CODIGO_PFJ and its CNPJ_CPF is passed to the check. When no PFJ has
        /// that code, the null-conditional passes null and the check returns false.
        /// </summary>
        public long regraTransportadora(TbcTransportadora transportadora)
        {
            using (BeltaroOperacional beltaro = new BeltaroOperacional())
            {
                //Verifica se na tabela TBC_PFJ existe um cliente cadastrado com cpf/cnpj e código requerido. Se existir, prossegue o cadastro apenas na tabela de TBC_Transportadora.
                if (ValidaSeExisteTransportadoraApenasComoPFJ(beltaro.TBC_PFJ.Where(x => x.CODIGO_PFJ == transportadora.CodigoTransportadora).FirstOrDefault()?.CNPJ_CPF, transportadora.CodigoTransportadora))
                {
                    try
                    {
                        var idlinx = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional");
                        // The PFJ is read again in this context so that the flag change below is
                        // tracked and saved by it.
                        var pfj = beltaro.TBC_PFJ.Where(x => x.CODIGO_PFJ == transportadora.CodigoTransportadora).FirstOrDefault();
         
                        //Insere os dados em tbc_transportadora
                        var ProdTransportadora = new TBC_TRANSPORTADORA
                        {
                            ID_BELTARO = idlinx.Value,
                            ID_TRANSPORTADORA = pfj.ID_PFJ,
                            CODIGO_TRANSPORTADORA = transportadora.CodigoTransportadora,
                            NOME_TRANSPORTADORA = transportadora.NomeTransportadora,
                            INATIVO = transportadora.Inativo.Value,
                            LX_VIA_TRANSPORTE = transportadora.LxViaTransporte.Value,
                            RNTC_TRANSPORTADORA = transportadora.RntcTransportadora
                        };

                        // The carrier row is committed by its own SaveChanges before the flag
                        // update. If the second save fails, the carrier row remains even though
                        // the method returns 0.
                        beltaro.TBC_TRANSPORTADORA.Add(ProdTransportadora);
                        beltaro.SaveChanges();

                        //Altera os dados no tbc_pfj
                        pfj.INDICA_TRANSPORTADORA = true;
                        beltaro.Entry(pfj).State = System.Data.Entity.EntityState.Modified;
                        beltaro.SaveChanges();

                        return pfj.ID_PFJ;
                    }
                    catch
                    {
                        // Any exception lands here, including InvalidOperationException from
                        // reading Inativo.Value or LxViaTransporte.Value when they are null.
                        return 0;
                    }
                }
               
                    // Reached when the check is false: no PFJ has that code or number, a carrier
                    // row already links the code to the PFJ, or the code and number don't belong
                    // to the same PFJ.
                    return 0;
               
            }
        }

        public long ValidaEAdicionaTransportadoraAtualizaPFJ(int idPfj, string codigoTrans, string nomeTransp, bool Inativo, byte LxViaTransporte, string RntcTransportadora)
        {
            using (BeltaroOperacional beltaro = new BeltaroOperacional())
            {
                // With change detection and lazy loading off, the changes below are flagged
                // explicitly through Entry(...).State = Modified.
                beltaro.Configuration.AutoDetectChangesEnabled = false;
                beltaro.Configuration.LazyLoadingEnabled = false;

                bool verifica = false;
                var pfj = beltaro.TBC_PFJ.Where(x => x.CODIGO_PFJ == codigoTrans).FirstOrDefault();
                if (pfj != null)
                    verifica = ValidaSeExisteTransportadoraApenasComoPFJ(pfj.CNPJ_CPF, codigoTrans);
                else verifica = false;

                //Se entrou aqui, é pq essa transportadora só está cadastrada como PFJ, sendo assim, apenas insiro na tabela TBC_TRANSPORTADORA
                if (verifica)
                {
                    try
                    {
                        var idlinx = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional");

                        //Atualizar PFJ para transportadora = true
                        var pfjUpdate = beltaro.TBC_PFJ.Where(x => x.CODIGO_PFJ == codigoTrans).FirstOrDefault();
                        pfjUpdate.INDICA_TRANSPORTADORA = true;
                        beltaro.Entry(pfjUpdate).State = System.Data.Entity.EntityState.Modified;
                        // Here the flag is saved before the carrier row is added, the reverse
                        // order of regraTransportadora.
                        beltaro.SaveChanges();

                        //Insere os dados em tbc_transportadora
                        var ProdTransportadora = new TBC_TRANSPORTADORA
                        {
                            ID_BELTARO = idlinx.Value,
                            ID_TRANSPORTADORA = pfjUpdate.ID_PFJ,
                            CODIGO_TRANSPORTADORA = codigoTrans,
                            NOME_TRANSPORTADORA = nomeTransp,
                            INATIVO = Inativo,
                            LX_VIA_TRANSPORTE = LxViaTransporte,
                            RNTC_TRANSPORTADORA = RntcTransportadora,
                            TBC_PFJ = pfjUpdate
                        };

                        beltaro.TBC_TRANSPORTADORA.Add(ProdTransportadora);
                        beltaro.SaveChanges();

                        var codigoDaNovaTransportadora = pfjUpdate.ID_PFJ;

                        // These settings are restored only on this path. The context is disposed
                        // at the end of the using block on every path.
                        beltaro.Configuration.AutoDetectChangesEnabled = true;
                        beltaro.Configuration.LazyLoadingEnabled = true;

                        //Devolve o codigo da transportadora inserida (Aqui é o mesmo codigo do PFJ)
                        return codigoDaNovaTransportadora;
                    }
                    catch
                    {
                        return 0;
                    }
                }

                // Reached when the check fails. If a PFJ with this code exists, its flag is still
                // set to true and saved, yet 0 is returned, so 0 does not mean nothing was
                // written.
                var verificaSePFJExiste = beltaro.TBC_PFJ.Where(j => j.CODIGO_PFJ == codigoTrans).FirstOrDefault();

                if (verificaSePFJExiste != null)
                {
                    verificaSePFJExiste.INDICA_TRANSPORTADORA = true;
                    beltaro.Entry(verificaSePFJExiste).State = System.Data.Entity.EntityState.Modified;
                    beltaro.SaveChanges();
                }

                //Devolve 0 caso não entre no if
                return 0;
            }
        }

        //Verifica na tabela de TBC_transportadora se já flui o código requerido com o cnpj do cliente.
        public bool ValidaSeExisteTransportadoraApenasComoPFJ(string cnpjcfp, string codigoPfj)
        {
            // Returns true only when three things hold: some PFJ has cnpjcfp, no carrier row has
            // this code together with that PFJ's id, and a PFJ matches both cnpjcfp and codigoPfj.
            // If several PFJ rows share the number, the first one found supplies the id for the
            // carrier lookup.
            using (BeltaroOperacional beltaro = new BeltaroOperacional())
            {
                var pfj = beltaro.TBC_PFJ.Where(x => x.CNPJ_CPF == cnpjcfp).FirstOrDefault();

                if (pfj == null)
                    return false;

                // Example: for PFJ number X with code "T1", the result is true before a carrier
                // row ("T1", its id) exists and false afterwards.
                if (!beltaro.TBC_TRANSPORTADORA.Where(x => x.CODIGO_TRANSPORTADORA == codigoPfj && x.ID_TRANSPORTADORA == pfj.ID_PFJ).Any())
                {
                    if (beltaro.TBC_PFJ.Where(x => x.CNPJ_CPF == cnpjcfp && x.CODIGO_PFJ == codigoPfj).Any())
                        return true;

                    return false;
                }

                return false;
            }
        }

    }
}
