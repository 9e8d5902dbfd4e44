/*
 * Maps the import declarations of one note item into DI entities, each carrying its list of
 * additions, and returns them in source order. The result is an empty list when the item is null
 * or has no imports. The third-party CNPJ and state come from the note header and are copied into
 * every DI of the item. Each addition is converted by the private helper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Business.Common;
using System.Xml.Linq;
using Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities;
using Beltaro.Administrativo.BM.Rules.NotaFiscal;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Factory
{
    public class di
    {
        public static List<XmlEntities.DI> Getdis(HeaderNF nf, ItemNF item, XNamespace ns)
        {

            List<XmlEntities.DI> lDis = new List<XmlEntities.DI>();//factory de DI na nota

            if (item != null)
            {
                #region Importação
                if (item.Importacao_LISTA != null && item.Importacao_LISTA.Count() > 0)
                {
                    #region Percorre as importações
                    foreach (Importacao Importacao in item.Importacao_LISTA)
                    {
                        XmlEntities.DI di = new XmlEntities.DI();//factory de DI na nota
                        di.nDI = Importacao.NrDeclaracao;
                        // The registration and clearance dates use the year-month-day pattern
                        // through String.Format.
                        di.dDI = String.Format("{0:yyyy-MM-dd}", Importacao.DataRegistro);
                        di.xLocDesemb = Importacao.LocalDesembaraco;
                        di.UFDesemb = Importacao.SiglaUfDesembaraco;
                        di.dDesemb = String.Format("{0:yyyy-MM-dd}", Importacao.DataDesembaraco);
                        di.tpViaTransp = Importacao.LxDITipoTransporte;

                        // The AFRMM value is filled only for maritime transport and only when
                        // present, formatted with two decimals; otherwise it stays null.
                        if (di.tpViaTransp == Convert.ToByte(Domains.LX_DI_TIPO_TRANSPORTE.Maritima.Value))
                            di.vAFRMM = Importacao.ValorAFRMM.HasValue ? Util.FormataValor(Importacao.ValorAFRMM, 2) : null;

                        di.tpIntermedio = Importacao.LxDITipoIntermedio;
                        // The same header values go into every DI, so all imports of an item share
                        // one third party.
                        di.CNPJ = nf.TerceiroCnpjCpf;
                        di.UFTerceiro = nf.TerceiroEndSiglaUF;
                        di.cExportador = Importacao.CodExportador;
                        #region Monta adições
                        // When an import has no additions, `adi` is left unassigned instead of
                        // getting an empty list.
                        if (Importacao.ImpAdicao_LISTA != null && Importacao.ImpAdicao_LISTA.Count() > 0)
                        {
                            List<XmlEntities.adi> lAdi = new List<XmlEntities.adi>();
                            foreach (ImpAdicao adicao in Importacao.ImpAdicao_LISTA)
                            {
                                XmlEntities.adi adi = Getadi(adicao, ns);

                                lAdi.Add(adi);
                            }
                            di.adi = lAdi;
                        }

                        #endregion

                        lDis.Add(di);
                    }
                    #endregion
                }
                #endregion
            }

            return lDis;
        }

        /// <summary>
        /// Copies one addition's number, sequence, manufacturer and drawback act. The discount is
        /// formatted with two decimals, or null when absent.
        /// </summary>
        private static XmlEntities.adi Getadi(ImpAdicao adicao, XNamespace ns)
        {
            XmlEntities.adi adi = new XmlEntities.adi();

            adi.nAdicao = adicao.NumeroAdicao;
            adi.nSeqAdic = adicao.SeqItemAdicao;
            adi.cFabricante = adicao.CodigoFabricante;
            adi.vDescDI = adicao.ValorDescontoAdicao.HasValue ? Util.FormataValor(adicao.ValorDescontoAdicao, 2) : null;
            adi.nDraw = adicao.NumeroAtoDrawback;

            return adi;
        }
    }
}
